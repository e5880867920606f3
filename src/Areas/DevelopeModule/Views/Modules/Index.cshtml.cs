namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Modules
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Design;
    using System.Dynamic;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Telnoren.CMS.Web;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc.Grid2;
    using Telnoren.Web.Mvc;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Modules/Index.cshtml")]
    public class Index_view : System.Web.Mvc.WebViewPage<Develope.Models.SiteModulesModel>
    {
        public Index_view()
        {
        }
        public override void Execute()
        {
            
            #line 1 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"

		ViewBag.Title = "Site modules".Localize();
		Layout = "~/Views/Shared/Site.cshtml";
	
            
            #line default
            #line hidden
WriteLiteral("\r\n");



DefineSection("Panel", () => {

WriteLiteral("\r\n    <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n    \t\r\n        <li>\r\n            <a");

WriteAttribute("href", Tuple.Create(" href=\"", 202), Tuple.Create("\"", 363)
            
            #line 10 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
, Tuple.Create(Tuple.Create("", 209), Tuple.Create<System.Object, System.Int32>(Url.Action("Import", ViewContext.RequestContext.AllRouteValues().Merge("return", ViewContext.HttpContext.Request.RawUrl).Merge("title", "Import labels"))
            
            #line default
            #line hidden
, 209), false));

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 12 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
           Write(Html.IconImage("import"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 12 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
                                          Write("Import".Localize());

            
            #line default
            #line hidden
WriteLiteral("\r\n            </a>\r\n        </li>\r\n        <li>\r\n            <a");

WriteAttribute("href", Tuple.Create(" href=\"", 494), Tuple.Create("\"", 623)
            
            #line 15 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
, Tuple.Create(Tuple.Create("", 501), Tuple.Create<System.Object, System.Int32>(Url.Action("Export", ViewContext.RequestContext.AllRouteValues().Merge("return", ViewContext.HttpContext.Request.RawUrl))
            
            #line default
            #line hidden
, 501), false));

WriteLiteral(" data-command-type=\"Download\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 16 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
           Write(Html.IconImage("export"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 16 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
                                          Write("Export".Localize());

            
            #line default
            #line hidden
WriteLiteral("\r\n            </a>\r\n        </li>\r\n        <li>\r\n            <a");

WriteAttribute("href", Tuple.Create(" href=\"", 783), Tuple.Create("\"", 913)
            
            #line 19 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
, Tuple.Create(Tuple.Create("", 790), Tuple.Create<System.Object, System.Int32>(Url.Action("Convert", ViewContext.RequestContext.AllRouteValues().Merge("return", ViewContext.HttpContext.Request.RawUrl))
            
            #line default
            #line hidden
, 790), false));

WriteLiteral(" data-command-type=\"Post\"");

WriteLiteral(" data-show-on-check=\"Any\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 20 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
           Write(Html.IconImage("edit"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 20 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
                                       Write("Convert".Localize());

            
            #line default
            #line hidden
WriteLiteral("\r\n            </a>\r\n        </li>\r\n\r\n        <li><a");

WriteAttribute("href", Tuple.Create(" href=\"", 1081), Tuple.Create("\"", 1210)
            
            #line 23 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
, Tuple.Create(Tuple.Create("", 1088), Tuple.Create<System.Object, System.Int32>(Url.Action("Delete", ViewContext.RequestContext.AllRouteValues().Merge("return", ViewContext.HttpContext.Request.RawUrl))
            
            #line default
            #line hidden
, 1088), false));

WriteLiteral(" data-show-on-check=\"Any\"");

WriteLiteral(" data-command-type=\"AjaxPost\"");

WriteLiteral(" data-confirm=\"");


            
            #line 23 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
                                                                                                                                   Write("Are you sure you want to delete these items?".Localize());

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

WriteLiteral("\t\t    ");

            
            #line 24 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
             Write(Html.IconImage("delete"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 24 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
                                         Write("Delete".Localize());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t</a></li>\r\n");


            
            #line 26 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
         foreach (var buttons in Telnoren.CMS.Sites.Extension.UI.TopToolbar.ToolbarButtons.GetToolbarButtons(ViewContext.RequestContext))
        {
            
            #line default
            #line hidden
            
            #line 27 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
       Write(Html.Partial("_ToolbarGroupButtons", buttons));

            
            #line default
            #line hidden
            
            #line 28 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
                                                           
        }

            
            #line default
            #line hidden
WriteLiteral("    </ul>\r\n");


});

WriteLiteral("\r\n<div");

WriteLiteral(" class=\"topbar clearfix\"");

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"title left\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");


        
        #line 32 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
   Write(ViewBag.Title);

        
        #line default
        #line hidden
WriteLiteral("</h1>\r\n");

WriteLiteral("    ");


        
        #line 33 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
   Write(Html.Partial("_Search"));

        
        #line default
        #line hidden
WriteLiteral("\r\n</div>\r\n\r\n");

        
        #line 36 "..\..\Areas\DevelopeModule\Views\Modules\Index.cshtml"
Write(Html.GridForModel2<Develope.Models.SiteModulesModel, Develope.Models.SiteModule>(m => m.AllModules));

        
        #line default
        #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n");

        }
    }
}
