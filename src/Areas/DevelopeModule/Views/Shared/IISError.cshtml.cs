#pragma warning disable 1591
namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Shared
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using WebMatrix.Data;
    using WebGrease;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Shared/IISError.cshtml")]
    public class IISError_view : System.Web.Mvc.WebViewPage<object>
    {
        public IISError_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("IIS Error\r\n<br />\r\nStatus code: ");


   Write(ViewBag.StatusCode);

WriteLiteral("\r\n<br />\r\nException: ");


         Write(ViewBag.LastError ?? "null");

WriteLiteral("\r\n<br />\r\nUrl: ");


Write(Request.Url);

WriteLiteral("\r\n<br />\r\nInternalError: ");


          Write(ViewBag.InternalError);

WriteLiteral("\r\n<br />\r\n<br />\r\n<br />\r\n<br />\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
