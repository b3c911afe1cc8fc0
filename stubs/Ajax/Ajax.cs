// A small stand-in for the Ajax.NET library (namespace Ajax), which no package registry serves.
// RegisterTypeForAjax writes into the page a script object named after the type, with a function per
// [AjaxMethod] method: Type.Method(arg, ..., callback) posts the arguments to ajax/<type>,<assembly>.ashx
// (PageHandlerFactory, registered in web.config) and hands the callback {value, error}; without a
// callback the call waits and returns that object (while the page unloads, where browsers refuse a
// waiting request, it is sent as a beacon).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.SessionState;
using System.Web.UI;

namespace Ajax
{
    public enum HttpSessionStateRequirement
    {
        None,
        Read,
        ReadWrite
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class AjaxMethodAttribute : Attribute
    {
        public HttpSessionStateRequirement RequireSessionState { get; private set; }

        public AjaxMethodAttribute() : this(HttpSessionStateRequirement.None) { }

        public AjaxMethodAttribute(HttpSessionStateRequirement requirement)
        {
            RequireSessionState = requirement;
        }
    }

    public static class Utility
    {
        private const string Common =
            "function Ajax_call(url, method, args) {\n" +
            "  var n = args.length, cb = n > 0 && typeof args[n - 1] == 'function' ? args[--n] : null, body = '';\n" +
            "  for (var i = 0; i < n; i++) body += (i ? '&' : '') + 'a' + i + '=' + encodeURIComponent(args[i] == null ? '' : args[i]);\n" +
            "  var x = new XMLHttpRequest();\n" +
            "  x.open('POST', url + '?_method=' + method, cb != null);\n" +
            "  x.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');\n" +
            "  var done = function () { var res; try { res = JSON.parse(x.responseText); } catch (e) { res = { value: null, error: x.responseText }; } if (cb) cb(res); return res; };\n" +
            "  if (cb) { x.onreadystatechange = function () { if (x.readyState == 4) done(); }; x.send(body); return null; }\n" +
            "  try { x.send(body); } catch (e) { navigator.sendBeacon(url + '?_method=' + method, new Blob([body], { type: 'application/x-www-form-urlencoded' })); return { value: null, error: e.message }; }\n" +
            "  return done();\n" +
            "}\n";

        public static void RegisterTypeForAjax(Type type)
        {
            RegisterTypeForAjax(type, (Page)HttpContext.Current.Handler);
        }

        public static void RegisterTypeForAjax(Type type, Page page)
        {
            string url = page.ResolveUrl("~/ajax/" + type.FullName + "," + type.Assembly.GetName().Name + ".ashx");
            StringBuilder js = new StringBuilder("var " + type.FullName + " = {\n");
            foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
            {
                if (Attribute.IsDefined(m, typeof(AjaxMethodAttribute)))
                {
                    js.Append("  " + m.Name + ": function () { return Ajax_call('" + url + "', '" + m.Name + "', arguments); },\n");
                }
            }
            js.Append("  url: '" + url + "'\n};\n");
            page.ClientScript.RegisterClientScriptBlock(typeof(Utility), "Ajax_call", Common, true);
            page.ClientScript.RegisterClientScriptBlock(typeof(Utility), type.FullName, js.ToString(), true);
        }
    }

    /// <summary>Answers ajax/&lt;type&gt;,&lt;assembly&gt;.ashx?_method=M: a handler with the session the method's attribute asks for.</summary>
    public class PageHandlerFactory : IHttpHandlerFactory
    {
        public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
        {
            string[] name = Path.GetFileNameWithoutExtension(url).Split(',');
            Type type = null;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (name.Length == 2 && a.GetName().Name == name[1])
                {
                    type = a.GetType(name[0]);
                }
            }
            MethodInfo method = type == null ? null : type.GetMethod(context.Request.QueryString["_method"] ?? "");
            AjaxMethodAttribute attr = method == null ? null : (AjaxMethodAttribute)Attribute.GetCustomAttribute(method, typeof(AjaxMethodAttribute));
            if (attr == null)
            {
                throw new HttpException(404, "No Ajax method " + context.Request.QueryString["_method"] + " in " + name[0]);
            }
            switch (attr.RequireSessionState)
            {
                case HttpSessionStateRequirement.ReadWrite: return new SessionMethodHandler(type, method);
                case HttpSessionStateRequirement.Read: return new ReadOnlySessionMethodHandler(type, method);
                default: return new MethodHandler(type, method);
            }
        }

        public void ReleaseHandler(IHttpHandler handler) { }
    }

    /// <summary>Creates the page type, runs the method with the posted arguments a0, a1, ... and answers {"value": result} or {"error": message} as JSON.</summary>
    public class MethodHandler : IHttpHandler
    {
        private readonly Type type;
        private readonly MethodInfo method;

        public MethodHandler(Type type, MethodInfo method)
        {
            this.type = type;
            this.method = method;
        }

        public bool IsReusable { get { return false; } }

        public void ProcessRequest(HttpContext context)
        {
            Dictionary<string, object> res = new Dictionary<string, object>();
            try
            {
                ParameterInfo[] ps = method.GetParameters();
                object[] args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    args[i] = Convert.ChangeType(context.Request.Form["a" + i], ps[i].ParameterType, CultureInfo.InvariantCulture);
                }
                res["value"] = method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), args);
            }
            catch (Exception e)
            {
                res["value"] = null;
                res["error"] = (e.InnerException ?? e).Message;
            }
            context.Response.ContentType = "application/json";
            context.Response.Write(new JavaScriptSerializer().Serialize(res));
        }
    }

    public class SessionMethodHandler : MethodHandler, IRequiresSessionState
    {
        public SessionMethodHandler(Type type, MethodInfo method) : base(type, method) { }
    }

    public class ReadOnlySessionMethodHandler : MethodHandler, IReadOnlySessionState
    {
        public ReadOnlySessionMethodHandler(Type type, MethodInfo method) : base(type, method) { }
    }
}
