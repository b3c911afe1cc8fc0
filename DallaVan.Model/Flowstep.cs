/*
 * Plain record of seven int and string fields, listed in order by allFields. Num, IsJoin and IsEnd
 * are unchecked ints.
 */
namespace DallaVan.Model
{
	public class Flowstep
	{
		public int Sid ;
        public int ActionSid ;
        public int IsJoin;
        public string Des ;
        public int Num;
        public int FlowSid;
        public int IsEnd;
		 public string allFields = "Sid,ActionSid,IsJoin,Des,Num,FlowSid,IsEnd";
	}
}
