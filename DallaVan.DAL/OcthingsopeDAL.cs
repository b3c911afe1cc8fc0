/*
 * Reads and writes OcThingsOpe rows, whose data columns are OpeType, OpeSid, ThingSid, Num,
 * Content, UserSid and PubDate. Add, Edit and Delete issue single statements and report true only
 * when ExecuteForInt returns 1, while Get and GetList read through ExecuteForDataTable.
 */
using System;
using System.Linq;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    /// <summary>
    /// 物品管理数据访问类
    /// </summary>
    public class OcthingsopeDAL:CommonBaseDB
    {
        public OcthingsopeDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Add(Octhingsope detail)
        {
            int result = 0;
            // OpeSid is a string, so unlike OpeType it is quoted and passed through
            // StringUtils.ToSQL. Num is a double written with its culture-dependent ToString: 2.5
            // appears as 2.5 where the culture uses a period. PubDate is quoted in its default
            // string form.
            string sql = "INSERT INTO OcThingsOpe (OpeType,OpeSid,ThingSid,Num,Content,UserSid,PubDate) VALUES (" + detail.OpeType + ",'" + StringUtils.ToSQL(detail.OpeSid) + "'," + detail.ThingSid + "," + detail.Num + ",'" + StringUtils.ToSQL(detail.Content) + "'," + detail.UserSid + ",'" + detail.PubDate + "')" ;
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                // The rethrow keeps database errors visible to the caller.
                throw ex;
            }
            finally
            {

            }
            // Anything but 1 gives false.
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
        public bool Edit(Octhingsope detail)
        {
            int result = 0;
            // All seven data columns are replaced; only Sid, used in the WHERE, stays fixed.
            string sql = "UPDATE OcThingsOpe set OpeType=" + detail.OpeType + ",OpeSid='" + StringUtils.ToSQL(detail.OpeSid) + "',ThingSid=" + detail.ThingSid + ",Num=" + detail.Num + ",Content='" + StringUtils.ToSQL(detail.Content) + "',UserSid=" + detail.UserSid + ",PubDate='" + detail.PubDate + "' where (Sid=" + detail.Sid + ")" ;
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
            // Delete(4) sends DELETE FROM OcThingsOpe where (Sid=4).
            string sql = "DELETE FROM OcThingsOpe where (Sid=" + Sid + ")";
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
        public Octhingsope Get(int Sid)
        {
            Octhingsope detail = new Octhingsope();
            try
            {
                string sql = "select * from OcThingsOpe where (Sid=" + Sid + ")" ;
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count;
                count = dt.Rows.Count;
                // Without a match the new Octhingsope comes back as constructed; with a match only
                // the first row is copied.
                if(count>0)
                {
                    dr = dt.Rows[0];
                    detail.Sid=Convert.ToInt32(dr["Sid"]);
                    detail.OpeType=Convert.ToInt32(dr["OpeType"]);
                    detail.OpeSid = Convert.ToString(dr["OpeSid"]);
                    detail.ThingSid=Convert.ToInt32(dr["ThingSid"]);
                    // Num is read as a double and PubDate as a DateTime; NULL in either, or in an
                    // int column, throws InvalidCastException, while NULL OpeSid or Content
                    // becomes an empty string.
                    detail.Num=Convert.ToDouble(dr["Num"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.UserSid=Convert.ToInt32(dr["UserSid"]);
                    detail.PubDate=Convert.ToDateTime(dr["PubDate"]);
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
                // Returns every OcThingsOpe row unfiltered and unsorted.
                string sql = "select * from OcThingsOpe";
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
