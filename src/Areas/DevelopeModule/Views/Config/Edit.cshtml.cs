namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Config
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
    
    #line 2 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
    using Develope.Cms.Config;
    
    #line default
    #line hidden
    using Develope.Dynamic;
    using Develope.Helpers;
    
    #line 3 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
    using Telnoren.Globalization;
    
    #line default
    #line hidden
    using Telnoren.CMS.Web;
    using Telnoren.Web.Mvc;
    using Telnoren.Web.Mvc.Paging;
    using Telnoren.Web.Url;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Config/Edit.cshtml")]
    public class Edit_view : System.Web.Mvc.WebViewPage<Develope.Cms.Config.ConfigWrapper>
    {
        public Edit_view()
        {
        }
        private string ReturnUrl()
        {
            var returnUrl = ViewContext.RequestContext.GetRequestValue("return");
            return Url.IsLocalUrl(returnUrl) ? returnUrl : string.Empty;
        }
        public override void Execute()
        {
            
            #line 4 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
  
    ViewBag.Title = "Edit".Localize() + " config";
    Layout = "~/Views/Shared/Blank.cshtml";
    ViewBag.Layout = "_Config.cshtml";
    ViewBag.ConfigOverride = ReflectionHelper.Clone(Model.Config);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 10 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
 DefineSection("Panel", () => {

WriteLiteral("\r\n        <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n       \t\t<li>\r\n                <a");

WriteLiteral(" data-ajaxform=\"\"");

WriteAttribute("href", Tuple.Create(" href=\"", 376), Tuple.Create("\"", 447)
            
            #line 13 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
, Tuple.Create(Tuple.Create("", 383), Tuple.Create<System.Object, System.Int32>(Url.Action("Edit", ViewContext.RequestContext.AllRouteValues())
            
            #line default
            #line hidden
, 383), false)
);

WriteLiteral(" >\r\n");

WriteLiteral("                    ");

            
            #line 14 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
               Write(Html.IconImage("save"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 14 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
                                          Write("Save".Localize("Editors"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </a>\r\n            </li>\r\n\r\n\r\n            <li>\r\n                <a ");

            
            #line 19 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
    Write(DevelopeViewHelper.BackTarget(this.Html));

            
            #line default
            #line hidden
WriteLiteral(" href=\"");

            
            #line 19 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
                                                                   Write(ReturnUrl());

            
            #line default
            #line hidden
WriteLiteral("\">\r\n");

WriteLiteral("                    ");

            
            #line 20 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
               Write(Html.IconImage("cancel"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 20 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
                                           Write("Back".Localize("Editors"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </a>\r\n            </li>\r\n        </ul>\r\n");

            
            #line 23 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
}); 
            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"common-form in-dialog\"");

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");

            
            #line 25 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
                          Write(ViewBag.Title);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n\r\n");

            
            #line 27 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
    using (Html.BeginForm())
    {
        
            
            #line default
            #line hidden
            
            #line 29 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
   Write(Html.HiddenFor(m => m.UUID));

            
            #line default
            #line hidden
            
            #line 29 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
                                    
        
            
            #line default
            #line hidden
            
            #line 30 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
   Write(Html.HiddenFor(m => m.ConfigTypeName));

            
            #line default
            #line hidden
            
            #line 30 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
                                             
        
WriteLiteral("\t    <table>\r\n\t    \r\n");

WriteLiteral("\t    \t");

            
            #line 33 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
   Write(Html.DisplayFor(m => m.ConfigTypeName));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t    \t");

            
            #line 34 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
   Write(Html.DisplayFor(m => m.Config.UUID));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t    \t");

            
            #line 35 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
   Write(Html.DisplayFor(m => m.DataFile));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t<tr>\r\n\t\t\t    <th>\r\n\t\t\t        <label");

WriteLiteral(" for=\"SiteName\"");

WriteLiteral(">Site name</label>\r\n\t\t\t    </th>\r\n\t\t\t    <td>\r\n\t\t\t            <span");

WriteLiteral(" class=\"gray\"");

WriteLiteral(">");

            
            #line 39 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
                                                     Write(Model.Site.Name);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n\t\t\t    </td>\r\n\t\t\t</tr>\t    \t\r\n\t    \r\n");

WriteLiteral("\t    \t");

            
            #line 43 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
   Write(Html.EditorFor(m => Model.Config, "_EditConfig"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t    \t\r\n\t\t\r\n\t\t</table>\r\n");

            
            #line 47 "..\..\Areas\DevelopeModule\Views\Config\Edit.cshtml"
    }
    
            
            #line default
            #line hidden
WriteLiteral("    \r\n</div>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
