/*
 * Holds one address-book entry as a plain set of public fields with no behaviour, so callers read
 * and assign each field directly. Most values are free strings with no parsing or format check,
 * Birthday included. Only Sid, UserSid, GroupSid and PubDate are typed.
 */
using System;

namespace DallaVan.Model
{
	public class Addresslist
	{
		public int Sid ;
		public string Name ;
		public string Sex ;
		public string Marry ;
		public string Birthday ;
		public string Consort ;
		public string Country ;
		public string Province ;
		public string City ;
		public string OrgName ;
		public string OrgAddress ;
		public string OrgPost ;
		public string OrgTel ;
		public string OrgFax ;
		public string Department ;
		public string Duty ;
		public string Url ;
		public string Email ;
		public string HomeAddress ;
		public string HomePost ;
		public string HomeTel ;
		public string Mobile ;
		public string QQ ;
		public string Msn ;
		public string Other ;
		public string Intro ;
		public int UserSid ;
		public DateTime PubDate ;
		public int GroupSid ;
		 /// <summary>
		 /// Comma-separated names of every field above, in declaration order. It is an ordinary
		 /// instance field, so any object can reassign it. Nothing in the class keeps it in step
		 /// when a field is added or renamed.
		 /// </summary>
		 public string allFields = "Sid,Name,Sex,Marry,Birthday,Consort,Country,Province,City,OrgName,OrgAddress,OrgPost,OrgTel,OrgFax,Department,Duty,Url,Email,HomeAddress,HomePost,HomeTel,Mobile,QQ,Msn,Other,Intro,UserSid,PubDate,GroupSid";
	}
}
