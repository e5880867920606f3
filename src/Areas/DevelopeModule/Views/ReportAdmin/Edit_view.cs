namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.ReportAdmin
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    using System.Web.WebPages;

    using Telnoren;
    using Telnoren.Web.Mvc;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc.Grid;
    using Telnoren.Web.Mvc.Paging;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/ReportAdmin/Edit.cshtml")]
    public class Edit_view : System.Web.Mvc.WebViewPage<Develope.Reports.Models.ReportDefinition>
    {
        public Edit_view()
        {
        }
        private string ReturnUrl()
        {
            var url = ViewContext.RequestContext.GetRequestValue("return");
            return Url.IsLocalUrl(url) ? url : string.Empty;
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
  
    ViewBag.Title = "Create/Edit".Localize() + " report";
    Layout = "~/Views/Shared/Blank.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

DefineSection("Panel", () => {

WriteLiteral("\r\n        <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n               <li>\r\n                <a");

WriteLiteral(" data-ajaxform=\"\"");

WriteAttribute("href", Tuple.Create(" href=\"", 265), Tuple.Create("\"", 336)
, Tuple.Create(Tuple.Create("", 272), Tuple.Create<System.Object, System.Int32>(Url.Action("Edit", ViewContext.RequestContext.AllRouteValues())
, 272), false)
);

WriteLiteral(" >\r\n");

WriteLiteral("                    ");


            
            #line 11 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
               Write(Html.IconImage("save"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 11 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
                                      Write("Save".Localize("Editors"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </a>\r\n            </li>\r\n\r\n\r\n            <li>\r\n                <a ");


            
            #line 17 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
               Write(Develope.Helpers.DevelopeViewHelper.BackTarget(Html));

            
            #line default
            #line hidden
WriteLiteral(" href=\"");


            
            #line 17 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
                                                                       Write(ReturnUrl());

            
            #line default
            #line hidden
WriteLiteral("\">\r\n");

WriteLiteral("                    ");


            
            #line 18 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
               Write(Html.IconImage("cancel"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 18 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
                                      Write("Back".Localize("Editors"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </a>\r\n            </li>\r\n        </ul>\r\n");

});

WriteLiteral("\r\n<div");

WriteLiteral(" class=\"common-form in-dialog\"");

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");


            
            #line 25 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
            Write(ViewBag.Title);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n    \r\n");


            
            #line 27 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
     using (Html.BeginForm())
    {

            
            #line default
            #line hidden
WriteLiteral("        <table>\r\n        \r\n            \r\n");

WriteLiteral("            ");


            
            #line 32 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
       Write(Html.DisplayFor(m => Telnoren.CMS.Sites.Models.Site.Current.FullName));

            
            #line default
            #line hidden
WriteLiteral("\r\n        \r\n            \r\n");


            
            #line 35 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
            

            
            #line default
            #line hidden
            
            #line 37 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
             if (ViewBag.Dummy ?? false)
            {
                
            
            #line default
            #line hidden
            
            #line 39 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
           Write(Html.EditorFor(m => Model.Name));

            
            #line default
            #line hidden
            
            #line 39 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
                                Write(Html.EditorFor(m => Model.ReportType));

            
            #line default
            #line hidden
            
            #line 40 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
                
            }
            else
            {
                
            
            #line default
            #line hidden
            
            #line 43 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
           Write(Html.HiddenFor(m => Model.Name));

            
            #line default
            #line hidden
            
            #line 43 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
                               Write(Html.DisplayFor(m => Model.Name));

            
            #line default
            #line hidden
            
            #line 43 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
                                                         Write(Html.HiddenFor(m => Model.ReportType));

            
            #line default
            #line hidden
            
            #line 43 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
                                                                               Write(Html.DisplayFor(m => Model.ReportType));

            
            #line default
            #line hidden
            
            #line 44 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
                
            }

            
            #line default
            #line hidden
WriteLiteral("            \r\n            \r\n            \r\n");

WriteLiteral("            ");


            
            #line 48 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
       Write(Html.EditorFor(m => Model.DataSourceType));

            
            #line default
            #line hidden
WriteLiteral("\r\n            \r\n        \r\n        </table>\r\n");


            
            #line 51 "..\..\Areas\DevelopeModule\Views\ReportAdmin\Edit.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    \r\n    \r\n\r\n</div>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
