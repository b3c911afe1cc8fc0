/*
 * Saves and reads records in the News table, each method issuing one SQL statement through
 * CommonBaseDB. Text fields pass through StringUtils.ToSQL, numbers are written as bare literals
 * and Pubdate is inserted as quoted text, while Get converts each column back to its property
 * type.
 */
using System;
using System.Linq;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    /// <summary>
    /// 新闻信息数据访问类
    /// </summary>
    public class NewsDAL:CommonBaseDB
    {
        public NewsDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Add(News detail)
        {
            int result = 0;
            // Pubdate is concatenated in its default string form, which for a DateTime follows the
            // current culture's date format, and the database has to parse that quoted text;
            // TypeSid, AllowRemark and UserSid are plain ints.
            string sql = "INSERT INTO News (Title,TypeSid,KeyWord,Content,AllowRemark,UserSid,Pubdate) VALUES ('" + StringUtils.ToSQL(detail.Title) + "'," + detail.TypeSid + ",'" + StringUtils.ToSQL(detail.KeyWord) + "','" + StringUtils.ToSQL(detail.Content) + "'," + detail.AllowRemark + "," + detail.UserSid + ",'" + detail.Pubdate + "')" ;
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                // Failures propagate to the caller rather than becoming false.
                throw ex;
            }
            finally
            {

            }
            // True only when ExecuteForInt returns 1.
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
        public bool Edit(News detail)
        {
            int result = 0;
            // Rewrites every column except Sid, including Pubdate and UserSid, so pass the stored
            // values back for fields that should not change.
            string sql = "UPDATE News set Title='" + StringUtils.ToSQL(detail.Title) + "',TypeSid=" + detail.TypeSid + ",KeyWord='" + StringUtils.ToSQL(detail.KeyWord) + "',Content='" + StringUtils.ToSQL(detail.Content) + "',AllowRemark=" + detail.AllowRemark + ",UserSid=" + detail.UserSid + ",Pubdate='" + detail.Pubdate + "' where (Sid=" + detail.Sid + ")" ;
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
            // Delete(8) sends DELETE FROM News where (Sid=8).
            string sql = "DELETE FROM News where (Sid=" + Sid + ")";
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
        public News Get(int Sid)
        {
            News detail = new News();
            try
            {
                string sql = "select * from News where (Sid=" + Sid + ")" ;
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count;
                count = dt.Rows.Count;
                // No match returns the News as constructed; otherwise the first row fills all
                // eight properties.
                if(count>0)
                {
                    dr = dt.Rows[0];
                    detail.Sid=Convert.ToInt32(dr["Sid"]);
                    detail.Title = Convert.ToString(dr["Title"]);
                    detail.TypeSid=Convert.ToInt32(dr["TypeSid"]);
                    detail.KeyWord = Convert.ToString(dr["KeyWord"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.AllowRemark=Convert.ToInt32(dr["AllowRemark"]);
                    detail.UserSid=Convert.ToInt32(dr["UserSid"]);
                    // Convert.ToDateTime reads the stored Pubdate back; a NULL there, or in any of
                    // the int columns, throws InvalidCastException, whereas NULL Title, KeyWord or
                    // Content become empty strings.
                    detail.Pubdate=Convert.ToDateTime(dr["Pubdate"]);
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
                // Returns all News rows with every column, including Content, in no set order.
                string sql = "select * from News";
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
