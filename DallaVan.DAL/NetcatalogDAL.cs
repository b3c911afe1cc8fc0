/*
 * Stores and loads rows of the NetCatalog table, whose data columns are Name, Des and Type. Each
 * method builds its SQL from the given object or Sid, runs it through the inherited CommonBaseDB
 * helpers and returns a success flag, a filled Netcatalog or a raw DataTable.
 */
using System;
using System.Linq;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    /// <summary>
    /// 网络硬盘的分类数据访问类
    /// </summary>
    public class NetcatalogDAL:CommonBaseDB
    {
        public NetcatalogDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Add(Netcatalog detail)
        {
            int result = 0;
            // Type is an int appended without quotes, so Type 1 ends the VALUES list as ,1); Name
            // and Des go through StringUtils.ToSQL first.
            string sql = "INSERT INTO NetCatalog (Name,Des,Type) VALUES ('" + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.Des) + "'," + detail.Type + ")" ;
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                // Rethrows, so a failing statement reaches the caller instead of returning false.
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
        /// 编辑
        /// </summary>
        public bool Edit(Netcatalog detail)
        {
            int result = 0;
            // Name, Des and Type are all rewritten for the row whose Sid matches detail.Sid; a
            // detail with only some fields set overwrites the others with its unset values.
            string sql = "UPDATE NetCatalog set Name='" + StringUtils.ToSQL(detail.Name) + "',Des='" + StringUtils.ToSQL(detail.Des) + "',Type=" + detail.Type + " where (Sid=" + detail.Sid + ")" ;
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
            // Only a return of exactly 1 counts as success.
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
            // For Sid 12 the statement is DELETE FROM NetCatalog where (Sid=12).
            string sql = "DELETE FROM NetCatalog where (Sid=" + Sid + ")";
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
        public Netcatalog Get(int Sid)
        {
            Netcatalog detail = new Netcatalog();
            try
            {
                string sql = "select * from NetCatalog where (Sid=" + Sid + ")" ;
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count;
                count = dt.Rows.Count;
                // Zero rows leave the new Netcatalog as constructed; more than one row would still
                // copy only the first.
                if(count>0)
                {
                    dr = dt.Rows[0];
                    detail.Sid=Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    // A NULL Des becomes an empty string via Convert.ToString; a NULL Type makes
                    // Convert.ToInt32 throw InvalidCastException.
                    detail.Des = Convert.ToString(dr["Des"]);
                    detail.Type=Convert.ToInt32(dr["Type"]);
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
                // Every NetCatalog row and column, unfiltered and unsorted.
                string sql = "select * from NetCatalog";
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
