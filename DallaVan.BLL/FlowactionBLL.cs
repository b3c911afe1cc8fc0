/*
 * Wraps FlowAction data access for a page. The constructors build a FlowactionDAL from the
 * inherited curDBOperater, and Add, Edit, Delete and Get pass through to it, rethrowing any
 * exception. GetList names three columns and the FlowAction table, then calls the inherited
 * CommonGetList. The Query methods write either an exact Sid condition or a substring text
 * condition into Filter.
 */
using System;
using System.Web.UI;
using System.Data;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.DAL;
using DallaVan.Model;

namespace DallaVan.BLL
{
    /// <summary>
    /// FlowAction业务类
    /// </summary>
    public class FlowactionBLL : BaseBusiness
    {
        /// <summary>
        /// Built in either constructor and set to null by Dispose, so the CRUD methods must run
        /// before Dispose.
        /// </summary>
        private DallaVan.DAL.FlowactionDAL db = null;

        /// <summary>
        /// FlowAction构造函数(创建数据库连接) 
        /// </summary>
        public FlowactionBLL(Page page)
            : base(page)
        {
            db = new DallaVan.DAL.FlowactionDAL(curDBOperater);
        }

        /// <summary>
        /// FlowAction构造函数（重载:传入参数）
        /// </summary>
        public FlowactionBLL(Page page, DBOperate oper)
            : base(page, oper)
        {
            // The DAL receives the inherited curDBOperater after base(page, oper) has run, not the
            // oper argument itself.
            db = new DallaVan.DAL.FlowactionDAL(curDBOperater);
        }
        public void Dispose()
        {
            base.Dispose();
            if (db != null)
            {
                db = null;
            }
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="detail">实体对象</param>
        /// <returns>boolean 成功为True,失败为false</returns>
        public bool Add(Flowaction detail)
        {
            // Stays false only if the DAL reports failure, because exceptions are rethrown rather
            // than swallowed.
            bool result = false;
            try
            {
                result = db.Add(detail);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="detail">实体对象</param>
        /// <returns>boolean 成功为True,失败为false</returns>
        public bool Edit(Flowaction detail)
        {
            bool result = false;
            try
            {
                result = db.Edit(detail);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 删除指定FlowAction
        /// </summary>
        /// <param name="Sid">整型(必填)</param>
        /// <returns>boolean 成功为True,失败为false</returns>
        public bool Delete(int Sid)
        {
            bool result = false;
            try
            {
                result = db.Delete(Sid);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 获取指定FlowAction对象
        /// </summary>
        /// <param name="Sid">整型(必填)</param>
        /// <returns>实体</returns>
        public Flowaction Get(int Sid)
        {
            Flowaction detail = null;
            try
            {
                // The DAL's result for this Sid, including null, is handed back unchanged.
                detail = db.Get(Sid);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return detail;
        }

        /// <summary>
        /// 返回所有FlowAction
        /// </summary>
        /// <returns>实体表</returns>
        public DataTable GetList()
        {
            // The three column names must match the FlowAction table exactly, since they are sent
            // as one comma-separated string.
            DBFieldList = "Sid,Name,Des";
            DBTable = "FlowAction";
            return CommonGetList();
        }

        /// <summary>
        /// 生成Sid设置
        /// </summary>
        public void QuerySid(int Sid)
        {
            // QuerySid(3) writes "Sid= 3" into Filter as an exact integer match.
            Filter = "Sid= " + Sid;
        }

        /// <summary>
        /// 生成Name模糊设置
        /// </summary>
        public void QueryName(string Name)
        {
            // Blank or null text leaves Filter untouched, so an earlier condition stays in effect.
            if ((Name == null) || (Name.Trim() == ""))
            {
                return;
            }
            Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
        }

        /// <summary>
        /// 生成Des模糊设置
        /// </summary>
        public void QueryDes(string Des)
        {
            if ((Des == null) || (Des.Trim() == ""))
            {
                return;
            }
            // Wraps the escaped value in % on both sides, so QueryDes("ok") matches any Des
            // containing ok.
            Filter = "Des like '%" + StringUtils.ToSQL(Des) + "%'";
        }
    }
}
