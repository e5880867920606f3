namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.TextContent {
    using System;
    using System.Collections.Generic;
    using Telnoren.Collections;
    using Telnoren.CMS.Sites.Extension;
    using System.Collections;
    using Telnoren.CMS.Sites.Models;
    using System.IO;
    using System.Web.Mvc;
    using Telnoren;
    using System.Net;
    using Telnoren.CMS.Common;
    using Telnoren.Security.Encryption;
    using System.Web.Script.Serialization;
    using Telnoren.Collections.Generic;
    using System.Web.Security;
    using Authorization = Telnoren.CMS.Sites.Models.Authorization;
    using Microsoft.CSharp.RuntimeBinder;
    using Telnoren.Globalization;
    using Telnoren.CMS.Web;
    using Telnoren.Web.Mvc.Grid2;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/TextContent/Versions.cshtml")]
    public class Versions_view : System.Web.Mvc.WebViewPage<System.Collections.Generic.IEnumerable<Elvavex.SystemOverride.Versioning.ElvavexVersionInfo>> {
        public Versions_view() {
        }
        private string LocalUrlOrDefault(object value) {
            var url = value as string;
            return !string.IsNullOrEmpty(url) && Url.IsLocalUrl(url) ? url : "#";
        }
        public override void Execute() {
            ViewBag.Title = "Text cotnent versions";
            
            #line 2 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
  
    Layout = "~/Views/Shared/Elvavex-Blank.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 7 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
DefineSection("Panel", () => {

WriteLiteral("\r\n    <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n\r\n        <li><a");

WriteAttribute("href", Tuple.Create(" href=\"", 240), Tuple.Create("\"", 398)
, Tuple.Create(Tuple.Create("", 247), Tuple.Create<System.Object, System.Int32>(Url.Action("Diff"
, Telnoren.Web.Mvc.RouteValuesHelpers.Merge(Telnoren.Web.Mvc.RouteValuesHelpers.Merge(Telnoren.Web.Mvc.RequestContextExtensions.AllRouteValues(ViewContext.RequestContext)
, "return"
, ViewContext.HttpContext.Request.RawUrl)
, "Area"
, "ElvavexModule"))
, 247)
, false)
);

WriteLiteral(" data-show-on-check=\"Two\"");

WriteLiteral(" data-command-type=\"Redirect\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 13 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
       Write(Html.IconImage("preview"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 13 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
                              Write("Compare".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n\r\n        <li><a");

WriteAttribute("href", Tuple.Create(" href=\"", 545), Tuple.Create("\"", 690)
, Tuple.Create(Tuple.Create("", 552), Tuple.Create<System.Object, System.Int32>(Url.Action("RevertTo"
, Telnoren.Web.Mvc.RouteValuesHelpers.Merge(Telnoren.Web.Mvc.RequestContextExtensions.AllRouteValues(ViewContext.RequestContext)
, "return"
, Telnoren.Web.Mvc.RequestContextExtensions.GetRequestValue(ViewContext.RequestContext, "return")))
, 552)
, false)
);

WriteLiteral(" data-show-on-check=\"Single\"");

WriteLiteral(" data-command-type=\"AjaxPost\"");

WriteLiteral(" data-confirm=\"");

            
            #line 15 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
                                                                                                                                                                                               Write("Are you sure you want to revert to this version?".Localize());

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 16 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
       Write(Html.IconImage("reset"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 16 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
                             Write("Revert".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n\r\n        <li>\r\n            <a");

WriteAttribute("href", Tuple.Create(" href=\"", 931), Tuple.Create("\"", 991)
, Tuple.Create(Tuple.Create("", 938), Tuple.Create<System.Object, System.Int32>(LocalUrlOrDefault(Telnoren.Web.Mvc.RequestContextExtensions.GetRequestValue(ViewContext.RequestContext, "return"))
, 938)
, false)
);

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 19 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
           Write(Html.IconImage("cancel"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 19 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
                                Write("Back".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n        </li>\r\n    </ul>\r\n");

});

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"block common-form elvavex-form edit-container\"");

WriteLiteral(">    \r\n    <div");

WriteLiteral(" class=\"edit-header\"");

WriteLiteral(">\r\n        <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");

            
            #line 26 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
              Write(ViewBag.Title);

            
            #line default
            #line hidden
WriteLiteral("</h1>    \r\n        <div");

WriteLiteral(" class=\"cleaner\"");

WriteLiteral("></div>\r\n    </div>\r\n    \r\n    <div");

WriteLiteral(" class=\"edit-content\"");

WriteLiteral(">    \r\n\r\n\r\n");

WriteLiteral("    ");

            
            #line 32 "..\..\Areas\ElvavexModule\Views\TextContent\Versions.cshtml"
Write(Html.GridForModel2<Elvavex.SystemOverride.Versioning.ElvavexVersionInfo>());

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n</div>");

        }
    }
}
#pragma warning restore 1591
