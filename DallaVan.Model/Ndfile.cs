/*
 * Plain record of ten public fields, listed in order by allFields. FileSize is a double here,
 * unlike the int FileSize in Emailattachment.
 */
using System;

namespace DallaVan.Model
{
	public class Ndfile
	{
		public int Sid ;
		public string Title ;
		public string Content ;
		public string FileName ;
		public double FileSize ;
		public int FileAttribute ;
		public string FilePath ;
		public int AuthorSid ;
		public DateTime FileAddedDate ;
		public int DirSid ;
		 public string allFields = "Sid,Title,Content,FileName,FileSize,FileAttribute,FilePath,AuthorSid,FileAddedDate,DirSid";
	}
}
