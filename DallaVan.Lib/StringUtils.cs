using System.Web;

namespace DallaVan.Lib
{
    public static class StringUtils
    {
        /// <summary>Makes a value safe between single quotes in SQL.</summary>
        public static string ToSQL(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>Plain text to HTML for display: encoded, with line breaks and spaces kept.</summary>
        public static string ToHtml(string s)
        {
            if (s == null) return "";
            return HttpUtility.HtmlEncode(s).Replace("\r\n", "\n").Replace("\n", "<br>").Replace("  ", "&nbsp;&nbsp;");
        }

        /// <summary>The reverse of ToHtml: line breaks and spaces back to text, entities decoded.</summary>
        public static string ToTxt(string s)
        {
            if (s == null) return "";
            return HttpUtility.HtmlDecode(s.Replace("<br>", "\n").Replace("&nbsp;", " "));
        }
    }
}
