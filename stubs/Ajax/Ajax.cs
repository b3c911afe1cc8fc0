// A small stand-in for the Ajax.NET library (namespace Ajax), which no package registry serves.
using System;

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
        public static void RegisterTypeForAjax(Type type)
        {
        }
    }
}
