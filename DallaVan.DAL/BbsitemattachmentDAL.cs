/*
 * Stores and fetches BbsItemAttachment rows, each pairing a FileName with the ItemSid of the item
 * it belongs to. Add, Edit and Delete build SQL by concatenation and turn the affected-row count
 * from the inherited ExecuteForInt into a bool. Get and GetList read through ExecuteForDataTable.
 * FileName passes through StringUtils.ToSQL inside quotes, while ItemSid and Sid go in as bare
 * numbers.
 */
using System;
using DallaVan.Model;
using System.Data;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    public class BbsitemattachmentDAL : CommonBaseDB
    {               

        public BbsitemattachmentDAL(DBOperate oper) : base(oper) { } 
        /// <summary>
        /// ItemSid is written as given, and nothing in this method checks that the referenced item
        /// exists. The insert counts as done only when exactly one row is reported.
        /// </summary>
        public bool Add(Bbsitemattachment detail)
        {
            int n = 0;
            string strSql =
                "INSERT INTO BbsItemAttachment (FileName,ItemSid) VALUES ('" +
                StringUtils.ToSQL(detail.FileName) + "'," +
                detail.ItemSid + ")";
            try
            {
                n = ExecuteForInt(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
               
            }
            if (n == 1)
                return true;
            else
                return false;

        }
         
        /// <summary>
        /// Can move an attachment to another item, since ItemSid is overwritten along with FileName
        /// for the row keyed by detail.Sid.
        /// </summary>
        public bool Edit(Bbsitemattachment detail)
        {
            int n = 0;
            string strSql =
                "UPDATE BbsItemAttachment set FileName='" + StringUtils.ToSQL(detail.FileName) + "',ItemSid=" +
                detail.ItemSid + " where (Sid=" +
                detail.Sid + ")";
            try
            {
                n = ExecuteForInt(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
               
            }
            if (n == 1)
                return true;
            else
                return false;

        }
         
        /// <summary>
        /// Returns false when no row has this Sid, because ExecuteForInt then reports 0.
        /// </summary>
        public bool Delete(int Sid)
        {
            int n = 0;
            string strSql =
                "DELETE FROM BbsItemAttachment where (Sid=" + Sid + ")";
            try
            {
                n = ExecuteForInt(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
               
            }
            if (n == 1)
                return true;
            else
                return false;

        }
         
        /// <summary>
        /// With no matching row, the returned object keeps its constructor values. Convert.ToInt32
        /// throws InvalidCastException if ItemSid is DBNull, whereas a DBNull FileName becomes an
        /// empty string.
        /// </summary>
        public Bbsitemattachment Get(int Sid)
        {
            Bbsitemattachment m01 = new Bbsitemattachment();
            try
            {
                string strSql = "select * from BbsItemAttachment where (Sid=" + Sid + ")";
                DataTable dT = ExecuteForDataTable(strSql);
                DataRow dr = null;
                int n = dT.Rows.Count;
                if (n > 0)
                {
                    dr = dT.Rows[0];
                    m01.Sid = Convert.ToInt32(dr["Sid"]);
                    m01.FileName = Convert.ToString(dr["FileName"]);
                    m01.ItemSid = Convert.ToInt32(dr["ItemSid"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
             
            }
            return m01;
        }
        public DataTable GetList()
        {
            DataTable dT = null;
            try
            {
                string strSql = "select * from BbsItemAttachment";
                dT = ExecuteForDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
              
            }
            return dT;

        }
    }
}
