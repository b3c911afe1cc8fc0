/*
 * Wraps a NetchatDAL for the NetChat table. Add, Edit, Delete and Get are passed through, and list
 * queries are built from inherited BaseBusiness state. Text fields such as sender, receiver,
 * content and formatting are filtered by substring patterns, while IsPublic and BoardSid use
 * integer equality and PubTime uses an exact timestamp literal. A caller sets criteria with the
 * Query methods and then calls GetList, which names the eleven columns and the table before
 * calling CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
    /// <summary>
    /// NetchatBLL 的摘要说明
    /// </summary>
    public class NetchatBLL : BaseBusiness
    {
        /// <summary>
        /// The DAL instance behind every record method; it is null after Dispose.
        /// </summary>
        NetchatDAL db = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public NetchatBLL(System.Web.UI.Page page)
            : base(page)
        {
            // Constructed after base(page) completes, so curDBOperater reflects the base
            // constructor's setup.
            db = new NetchatDAL(curDBOperater);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public NetchatBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new NetchatDAL(curDBOperater);
        }
        /// <summary>
        /// 释放内存
        /// useas:Dispose();
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            // Any record method called after this throws NullReferenceException on the cleared
            // field.
            if (db != null) { db = null; }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool Add(Netchat detail)
        {
            bool ret = false;
            try
            {

                // The returned bool comes straight from NetchatDAL.Add, and exceptions it throws
                // reach the caller.
                ret = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Edit(Netchat detail)
        {
            bool ret = false;
            try
            {

                ret = db.Edit(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="Sid">ID</param>
        public bool Delete(int Sid)
        {
            bool ret = false;
            try
            {
                ret = db.Delete(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }

        public Netchat Get(int Sid)
        {
            Netchat ret;
            try
            {
                // Whatever the DAL yields for a missing Sid, including any null, is returned
                // without a check.
                ret = db.Get(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        public DataTable GetList()
        {
            base.DBFieldList = "Sid,FromUser,ToUser,Content,Act,Face,Font,Color,IsPublic,BoardSid,PubTime";
            base.DBTable = "NetChat";
            // The field list and table are set on the base immediately before the call, because
            // that is the only way CommonGetList receives them.
            return base.CommonGetList();
        }


        public void QuerySid(int Sid)
        {
            // Every Query method adds to Filter, so all calls count. Example:
            // QueryBoardSid(2) then QueryIsPublic(1) lists public messages of board 2.
            base.Filter = "Sid= " + Sid;
        }

        public void QueryFromUser(string FromUser)
        {

            if (!(FromUser == null || FromUser.Trim() == ""))
            {
                // A blank FromUser is skipped. Otherwise a partial name matches, so "li" gives
                // "FromUser like '%li%'".
                base.Filter = "FromUser like '%" + StringUtils.ToSQL(FromUser) + "%'";
            }
        }

        public void QueryToUser(string ToUser)
        {

            if (!(ToUser == null || ToUser.Trim() == ""))
            {
                // The same rule applies as for FromUser: null or whitespace adds nothing, and
                // other text is wrapped in '%' after StringUtils.ToSQL.
                base.Filter = "ToUser like '%" + StringUtils.ToSQL(ToUser) + "%'";
            }
        }

        public void QueryContent(string Content)
        {

            if (!(Content == null || Content.Trim() == ""))
            {
                base.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        public void QueryAct(string Act)
        {

            if (!(Act == null || Act.Trim() == ""))
            {
                base.Filter = "Act like '%" + StringUtils.ToSQL(Act) + "%'";
            }
        }

        public void QueryFace(string Face)
        {

            if (!(Face == null || Face.Trim() == ""))
            {
                base.Filter = "Face like '%" + StringUtils.ToSQL(Face) + "%'";
            }
        }

        public void QueryFont(string Font)
        {

            if (!(Font == null || Font.Trim() == ""))
            {
                base.Filter = "Font like '%" + StringUtils.ToSQL(Font) + "%'";
            }
        }

        public void QueryColor(string Color)
        {

            if (!(Color == null || Color.Trim() == ""))
            {
                // Colors are matched as substrings, so QueryColor("red") assigns "Color like
                // '%red%'".
                base.Filter = "Color like '%" + StringUtils.ToSQL(Color) + "%'";
            }
        }

        public void QueryIsPublic(int IsPublic)
        {
            // With no skip case for integers, QueryIsPublic(0) assigns "IsPublic= 0" rather than
            // being ignored.
            base.Filter = "IsPublic= " + IsPublic;
        }

        public void QueryBoardSid(int BoardSid)
        {
            base.Filter = "BoardSid= " + BoardSid;
        }

        /// <summary>
        /// Precision stops at whole seconds, so the literal is the same for any two times within
        /// one second.
        /// </summary>
        public void QueryPubTime(DateTime PubTime)
        {
            base.Filter = "PubTime= '" + PubTime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }


    }
}
