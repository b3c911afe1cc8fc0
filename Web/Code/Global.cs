using System;
using System.Web;

namespace ASP
{
    /// <summary>
    /// The application class that the decompiled pages name (ASP.NET generates it from Global.asax);
    /// Global.asax inherits it. Pages are sent as UTF-8, which Mono does not say by itself.
    /// </summary>
    public class global_asax : HttpApplication
    {
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            Response.Charset = "utf-8";
        }
    }
}
