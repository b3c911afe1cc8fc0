/*
 * Persists PerFile rows, which hold a title, content, file name, size, attribute, path, author,
 * added date and directory. Each call builds one SQL statement from the given Perfile or Sid and
 * runs it through CommonBaseDB; writes return true only for an ExecuteForInt result of 1, and
 * reads copy columns back with Convert.
 */
using System;
using System.Linq;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    /// <summary>
    /// 个人文件数据访问类
    /// </summary>
    public class PerfileDAL:CommonBaseDB
    {
        public PerfileDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Add(Perfile detail)
        {
            int result = 0;
            // The four text columns pass through StringUtils.ToSQL inside quotes; FileSize is a
            // double and FileAttribute, AuthorSid and DirSid are ints, all written as bare
            // literals, while FileAddedDate is quoted in its default string form. A FileSize of
            // 1024 therefore appears as ,1024, in the VALUES list.
            string sql = "INSERT INTO PerFile (Title,Content,FileName,FileSize,FileAttribute,FilePath,AuthorSid,FileAddedDate,DirSid) VALUES ('" + StringUtils.ToSQL(detail.Title) + "','" + StringUtils.ToSQL(detail.Content) + "','" + StringUtils.ToSQL(detail.FileName) + "'," + detail.FileSize + "," + detail.FileAttribute + ",'" + StringUtils.ToSQL(detail.FilePath) + "'," + detail.AuthorSid + ",'" + detail.FileAddedDate + "'," + detail.DirSid + ")" ;
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                // Exceptions from the insert reach the caller; they are not mapped to false.
                throw ex;
            }
            finally
            {

            }
            // Returns false for any other result, 0 included.
            if(result==1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public bool Edit(Perfile detail)
        {
            int result = 0;
            // Overwrites all nine data columns, so moving a file to another DirSid also rewrites
            // its title, path and date with whatever detail holds.
            string sql = "UPDATE PerFile set Title='" + StringUtils.ToSQL(detail.Title) + "',Content='" + StringUtils.ToSQL(detail.Content) + "',FileName='" + StringUtils.ToSQL(detail.FileName) + "',FileSize=" + detail.FileSize + ",FileAttribute=" + detail.FileAttribute + ",FilePath='" + StringUtils.ToSQL(detail.FilePath) + "',AuthorSid=" + detail.AuthorSid + ",FileAddedDate='" + detail.FileAddedDate + "',DirSid=" + detail.DirSid + " where (Sid=" + detail.Sid + ")" ;
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            if(result==1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据ID删除
        /// </summary>
        public bool Delete(int Sid)
        {
            int result = 0;
            // Only the table row is touched here; for Sid 9 the statement is DELETE FROM PerFile
            // where (Sid=9).
            string sql = "DELETE FROM PerFile where (Sid=" + Sid + ")";
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            if(result==1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取单条记录
        /// </summary>
        public Perfile Get(int Sid)
        {
            Perfile detail = new Perfile();
            try
            {
                string sql = "select * from PerFile where (Sid=" + Sid + ")" ;
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count;
                count = dt.Rows.Count;
                // No match returns the new Perfile as constructed; a match copies the first row
                // only.
                if(count>0)
                {
                    dr = dt.Rows[0];
                    detail.Sid=Convert.ToInt32(dr["Sid"]);
                    detail.Title = Convert.ToString(dr["Title"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.FileName = Convert.ToString(dr["FileName"]);
                    detail.FileSize=Convert.ToDouble(dr["FileSize"]);
                    detail.FileAttribute=Convert.ToInt32(dr["FileAttribute"]);
                    detail.FilePath = Convert.ToString(dr["FilePath"]);
                    detail.AuthorSid=Convert.ToInt32(dr["AuthorSid"]);
                    detail.FileAddedDate=Convert.ToDateTime(dr["FileAddedDate"]);
                    detail.DirSid=Convert.ToInt32(dr["DirSid"]);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            return detail;

        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public DataTable GetList()
        {
            DataTable result = null;
            try
            {
                // Returns every file row, across all authors and directories, in no set order.
                string sql = "select * from PerFile";
                result= this.ExecuteForDataTable(sql);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                
            }
            return result;

        }
    }
}
