/*
 * Shared base for the BLL classes: it keeps the ASP.NET Page a business object works for and
 * passes either a ready DBOperate or the SQLConnString app setting to CommonBaseBusiness.
 * GetDBOperate builds a DBOperate from that same setting through DBOperatorFactory, which can then
 * be given to the constructors that take one.
 */
using System.Web.UI;
using System.Web;

namespace DallaVan.BLL
{
    public class BaseBusiness : DallaVan.Lib.CommonBaseBusiness
    {
        public const string USERSID = "UserSid";
        public const string USERNAME = "UserNameA";
        public const string USERRULE = "UserRule";
        public const string USERPERM = "UserPerm";

        protected Page page = null;

        public BaseBusiness(DallaVan.Lib.DBOperate dbOper)
            : base(dbOper)
        {
            page = page;
        }

        public BaseBusiness() :
            base(System.Configuration.ConfigurationSettings.AppSettings["SQLConnString"])
        {
            // Needs a live request whose handler is a Page; a null HttpContext.Current or a
            // non-Page handler makes this line throw.
            page = (Page)HttpContext.Current.Handler;
        }

        public BaseBusiness(Page page) :
            base(System.Configuration.ConfigurationSettings.AppSettings["SQLConnString"])
        {
            this.page = page;
        }

        public BaseBusiness(Page page, DallaVan.Lib.DBOperate dbOper)
            : base(dbOper)
        {
            this.page = page;
        }

        public static DallaVan.Lib.DBOperate GetDBOperate()
        {
            return DallaVan.Lib.DBOperatorFactory.GetDBOperator(System.Configuration.ConfigurationSettings.AppSettings["SQLConnString"]);
        }
    }
}
