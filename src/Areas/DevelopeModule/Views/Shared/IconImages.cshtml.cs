namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Shared {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.WebPages;
    using System.Web.UI;
    using Telnoren.CMS.Web;
    using System.Web.Security;
    using System.Web.WebPages.Html;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc;
    using Telnoren.Collections;
    using Telnoren;
    using Telnoren.CMS.Web.Mvc.Extensions;
    using Telnoren.Web.Url;
    using Telnoren.IO;
    using Telnoren.CMS.Common;
    using Telnoren.CMS.Web.Authorizations;
    using Telnoren.Data.Context;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Shared/IconImages.cshtml")]
    public class IconImages_view : System.Web.Mvc.WebViewPage<Dictionary<string, IHtmlString[]>> {
        public IconImages_view() {
        }
        public override void Execute() {
ViewBag.Title = "All predefined icon images";
    Layout = "~/Views/Shared/Site.cshtml";


WriteLiteral("\r\n\r\n");


DefineSection("Panel", () => {

WriteLiteral("\r\n        <!-- ul class=\"panel\">\r\n\r\n\r\n\t\t<li>\r\n\t\t\t<a data-ajaxform=\"\" hre" +
"f=\"");

#line 11 "..\..\Views\Shared\IconImages.cshtml"
               Write(Url.Action("UpdateBroadcasting", ViewContext.RequestContext.AllRouteValues()));

#line default
#line hidden
WriteLiteral("\">");

#line 11 "..\..\Views\Shared\IconImages.cshtml"
                                                                      Write(Html.IconImage("save"));

#line default
#line hidden
WriteLiteral(" ");

#line 11 "..\..\Views\Shared\IconImages.cshtml"
                                                                                                   Write(Telnoren.Globalization.LocalizeExtension.Localize("Update broadcasting", ""));

#line default
#line hidden
WriteLiteral("</a>\r\n\t\t</li>\r\n\r\n\t\t<li>\r\n\t\t\t<a data-ajaxform=\"\" href=\"");

#line 14 "..\..\Views\Shared\IconImages.cshtml"
                        Write(Url.Action("FullReBroadcast", ViewContext.RequestContext.AllRouteValues()));

#line default
#line hidden
WriteLiteral("\">");

#line 14 "..\..\Views\Shared\IconImages.cshtml"
                                                                       Write(Html.IconImage("save"));

#line default
#line hidden
WriteLiteral(" ");

#line 14 "..\..\Views\Shared\IconImages.cshtml"
                                                                                                    Write(Telnoren.Globalization.LocalizeExtension.Localize("Full site rebroadcasting", ""));

#line default
#line hidden
WriteLiteral("</a>\r\n\t\t</li>\r\n\t\t\r\n\t\t</ul !-->\r\n");


});
WriteLiteral("\r\n<style>\r\n    .icon-images td.grey img {background-color: silver;}\r\n    .icon-image" +
"s td.icon-box { width: 5%;}\r\n    .icon-images th.all{ width: 100%;}\r\n</style>\r\n\r\n<di" +
"v class=\"block common-form\">\r\n    <h1 class=\"title\">");

#line 27 "..\..\Views\Shared\IconImages.cshtml"
                    Write(ViewBag.Title);

#line default
#line hidden
WriteLiteral("</h1>\r\n    \r\n    <table class=\"icon-images\">\r\n        <tr>\r\n            \r\n  " +
"          \r\n            <th>Code</th>     \r\n            <th>Default icon</th>    \r" +
"\n            <th>Green icon</th>  \r\n            <th class=\"all\"></th>            \r" +
"\n        </tr>\r\n        \r\n");


#line 38 "..\..\Views\Shared\IconImages.cshtml"
         foreach(var block in Model) {

#line default
#line hidden
WriteLiteral("        <tr>\r\n            \r\n            \r\n            <td class=\"code\">");
#line 41 "..\..\Views\Shared\IconImages.cshtml"
                        Write(Html.Raw(block.Key));

#line default
#line hidden
WriteLiteral("</td>   \r\n            <td title=\"");
#line 42 "..\..\Views\Shared\IconImages.cshtml"
                   Write(Html.Raw(block.Key));

#line default
#line hidden
WriteLiteral("\" class=\"icon-box grey\">");
#line 42 "..\..\Views\Shared\IconImages.cshtml"
                                             Write(block.Value[0]);

#line default
#line hidden
WriteLiteral("</td>    \r\n            <td title=\"");
#line 43 "..\..\Views\Shared\IconImages.cshtml"
                   Write(Html.Raw(block.Key));

#line default
#line hidden
WriteLiteral("\" class=\"icon-box\">");
#line 43 "..\..\Views\Shared\IconImages.cshtml"
                              Write(block.Value[1]);

#line default
#line hidden
WriteLiteral("</td> \r\n        </tr>\r\n");

#line 45 "..\..\Views\Shared\IconImages.cshtml"
         }

#line default
#line hidden
WriteLiteral("    </table>\r\n    \r\n</div>\r\n");
        }
    }
}
#pragma warning restore 1591
