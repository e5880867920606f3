#pragma warning disable 1591
namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Shared
{
    using System;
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Shared/LocalSiteAction.cshtml")]
    public class LocalSiteAction_view : System.Web.Mvc.WebViewPage<object>
    {
        public LocalSiteAction_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

Html.RenderAction((string)ViewBag.Action, (string)ViewBag.Controller, (System.Web.Routing.RouteValueDictionary)ViewBag.RouteValues);


WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
