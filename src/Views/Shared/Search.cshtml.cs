namespace Telnoren.Views.Precompiled.Views.Shared
{
    using System.Linq;
    using Telnoren.Globalization;

    // A search box: submits the current URL again with its value as "search", keeping the other query values.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_Search.cshtml")]
    public class Search_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            var query = Request.QueryString;
            WriteLiteral("<form class=\"search\" method=\"get\" action=\"");
            Write(Request.Path);
            WriteLiteral("\">\r\n");
            // AllKeys holds null for a query part that has no name, and such parts are dropped.
            // "page" is dropped too, so a new search starts without the old page number.
            foreach (var key in query.AllKeys.Where(k => k != null && k != "search" && k != "page"))
            {
                WriteLiteral("<input type=\"hidden\" name=\"");
                Write(key);
                WriteLiteral("\" value=\"");
                // For a key given more than once, the indexer joins its values with commas, so
                // they come back as one value.
                Write(query[key]);
                WriteLiteral("\" />\r\n");
            }
            WriteLiteral("<input type=\"text\" name=\"search\" class=\"search-box\" value=\"");
            Write(query["search"]);
            WriteLiteral("\" placeholder=\"");
            Write("Search".Localize());
            WriteLiteral("\" />\r\n<button type=\"submit\">");
            Write("Search".Localize());
            WriteLiteral("</button>\r\n</form>\r\n");
        }
    }
}
