/*
 * Plain record of thirteen public fields, listed in order by allFields. SenderTime and
 * LastReplyTime are strings that nothing here parses. The counters HitTimes and ReplyTimes are
 * ints that nothing here updates.
 */
namespace DallaVan.Model
{
	public class Bbsitem
	{
		public int Sid ;
		public int BoardSid ;
		public string Title ;
		public string Content ;
		public int SenderSid ;
		public string SenderTime ;
		public int HitTimes ;
		public int ReplyTimes ;
		public int LastReplySid ;
		public string LastReplyTime ;
		public string Ip ;
		public int BulletIn ;
		public int IsTop ;
		 public string allFields = "Sid,BoardSid,Title,Content,SenderSid,SenderTime,HitTimes,ReplyTimes,LastReplySid,LastReplyTime,Ip,BulletIn,IsTop";
	}
}
