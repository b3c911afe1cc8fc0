// A stand-in for the SMS gateway's web-service proxy (WebReference.SmsService, a web reference the
// site was built with). The gateway can't be had here, so this proxy does the part of its work that can
// be done on this machine: it takes the messages for delivery. Each number of the ';'-separated list
// gets one line (number, content, send time, tab-separated) in the outbox file that the appSetting
// SmsOutbox names (relative to the site's folder; App_Data/SmsOutbox.txt if unset). It answers "0"
// (taken) as the gateway does, or a non-zero code when there is no number or no content.
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Web;

namespace WebReference
{
    public class SmsService
    {
        /// <summary>The gateway's replies: taken for delivery, no number given, no content given.</summary>
        public const string Sent = "0", NoNumber = "-2", NoContent = "-3";

        private static readonly object outbox = new object();

        public string SendSms(string userName, string userId, string password, string extra, string mobiles, string content, string sendTime)
        {
            string[] numbers = (mobiles ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (numbers.Length == 0) return NoNumber;
            if (string.IsNullOrEmpty(content)) return NoContent;
            string path = Path.Combine(HttpRuntime.AppDomainAppPath, ConfigurationManager.AppSettings["SmsOutbox"] ?? "App_Data/SmsOutbox.txt");
            var lines = new StringBuilder();
            foreach (string number in numbers)
            {
                lines.Append(number.Trim()).Append('\t').Append(content.Replace("\r", " ").Replace("\n", " "))
                    .Append('\t').Append(sendTime).Append('\n');
            }
            lock (outbox)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.AppendAllText(path, lines.ToString(), Encoding.UTF8);
            }
            return Sent;
        }
    }
}
