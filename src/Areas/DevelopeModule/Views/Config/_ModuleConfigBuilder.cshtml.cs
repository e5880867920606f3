namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Config {
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Develope.Cms.Config;
    using Telnoren.Web.Mvc.Razor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Config/_ModuleConfigBuilder.cshtml")]
    public class ModuleConfigBuilder_view : System.Web.Mvc.WebViewPage<Develope.Cms.Config.IModuleConfigBuilder> {
        #pragma warning disable 1591

        #line hidden
        
        public override void Execute() {
            
            #line 1 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
  
    ViewBag.Layout = "_TR.cshtml";


            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n\r\n<table>\r\n<tbody>\r\n\r\n\t<tr><td>Module name</td><td>");
            
            #line 9 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
                             Write(Model.ModuleName);

            
            #line default
            #line hidden
            WriteLiteral("</td></tr>\r\n\r\n");
WriteLiteral("    "); 
            
            #line 12 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
Write(Html.EditorFor(m => Model.ModuleKey));

            
            #line default
            #line hidden
WriteLiteral("\r\n");
WriteLiteral("    "); 
            
            #line 13 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
Write(Html.EditorFor(m => Model.UserTitle));

            
            #line default
            #line hidden
WriteLiteral("\r\n    \r\n    \r\n");
WriteLiteral("    "); 
            
            #line 16 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
Write(Html.EditorFor(m => Model.PageName));

            
            #line default
            #line hidden
WriteLiteral("\r\n");
WriteLiteral("    "); 
            
            #line 17 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
Write(Html.EditorFor(m => Model.FolderName));

            
            #line default
            #line hidden
WriteLiteral("\r\n    \r\n");
WriteLiteral("    "); 
            
            #line 19 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
Write(Html.EditorFor(m => Model.CreateViewForPage));

            
            #line default
            #line hidden
WriteLiteral("\r\n");
WriteLiteral("    "); 
            
            #line 20 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
Write(Html.EditorFor(m => Model.CreateCustomView));

            
            #line default
            #line hidden
WriteLiteral("\r\n    \r\n");
WriteLiteral("    "); 
            
            #line 22 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
Write(Html.EditorFor(m => Model.AddTextContent));

            
            #line default
            #line hidden
WriteLiteral("\r\n    \r\n");
            
            #line 24 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
     if (Model.CanAllowDetail)
    {
        
        
            #line default
            #line hidden
            
            #line 26 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
   Write(Html.EditorFor(m => Model.CreateDetail));

            
            #line default
            #line hidden
            
            #line 26 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
                                                
        
        
            #line default
            #line hidden
            
            #line 27 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
   Write(Html.EditorFor(m => Model.CreateDetailCustomView));

            
            #line default
            #line hidden
            
            #line 27 "..\..\Areas\DevelopeModule\Views\Config\_ModuleConfigBuilder.cshtml"
                                                      
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n</tbody>\r\n</table>\r\n\r\n\r\n\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591
