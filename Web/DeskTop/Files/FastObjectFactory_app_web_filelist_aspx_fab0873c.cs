/*
 * Holds a factory method that creates the file-list page with a plain parameterless construction;
 * the private constructor keeps this holder class from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;
        
    /// <summary>
    /// FastObjectFactory_app_web_filelist.aspx.fab0873c
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_filelist_aspx_fab0873c {
        private FastObjectFactory_app_web_filelist_aspx_fab0873c() {}
        /// <summary>
        /// Returns a new page instance on every call, and each construction sets its virtual path.
        /// </summary>
        private static object Create_ASP_desktop_files_filelist_aspx() {
            return new ASP.desktop_files_filelist_aspx();
        }
    }
}
