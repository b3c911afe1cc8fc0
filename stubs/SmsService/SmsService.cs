// A stand-in for the SMS gateway's web-service proxy (WebReference.SmsService, a web reference the
// site was built with). The gateway can't be had here, so this proxy reaches no gateway and sends
// nothing: it answers every call as a gateway that accepted nothing.
namespace WebReference
{
    public class SmsService
    {
        /// <summary>The reply of a gateway that accepted nothing; the page takes only "0" as sent.</summary>
        public const string NotSent = "-1";

        public string SendSms(string userName, string userId, string password, string extra, string mobiles, string content, string sendTime)
        {
            return NotSent;
        }
    }
}
