namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Repository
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Repository/Copy.cshtml")]
    public class Copy_view : System.Web.Mvc.WebViewPage<Develope.Models.CopyRepositoryModel>
    {
        public Copy_view()
        {
        }
        private string ReturnUrl()
        {
            var url = ViewContext.RequestContext.GetRequestValue("return");
            return Url.IsLocalUrl(url) ? url : string.Empty;
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
   
   ViewBag.Title = "Copy repository".Localize();
   Layout = "~/Views/Shared/Blank.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n");

DefineSection("Panel", () => {

WriteLiteral("\r\n    <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n        <li>\r\n            <a");

WriteLiteral(" data-ajaxform=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");


            
            #line 9 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
           Write(Html.IconImage("save"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 9 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
                                  Write("Save".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n        </li>\r\n");


            
            #line 11 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
         foreach (var buttonGroup in Telnoren.CMS.Sites.Extension.UI.TopToolbar.ToolbarButtons.GetToolbarButtons(ViewContext.RequestContext))
        {
            
            
            #line default
            #line hidden
            
            #line 13 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
       Write(Html.Partial("_ToolbarGroupButtons", buttonGroup));

            
            #line default
            #line hidden
            
            #line 13 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
                                                             
        }

            
            #line default
            #line hidden
WriteLiteral("        <li>\r\n            <a");

WriteAttribute("href", Tuple.Create(" href=\"", 544), Tuple.Create("\"", 604)
, Tuple.Create(Tuple.Create("", 551), Tuple.Create<System.Object, System.Int32>(ReturnUrl()
, 551), false)
);

WriteLiteral(">\r\n");

WriteLiteral("                ");


            
            #line 16 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
           Write(Html.IconImage("cancel"));

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 16 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
                                  Write("Back".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n        </li>\r\n    </ul>\r\n");

});

WriteLiteral("<div");

WriteLiteral(" class=\"block common-form\"");

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");


            
            #line 20 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
   Write(ViewBag.Title);

            
            #line default
            #line hidden
WriteLiteral(" <strong></strong></h1>\r\n");


            
            #line 21 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
    using (Html.BeginForm())
    {
        
        
            
            #line default
            #line hidden
            
            #line 23 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
    Write(Html.ValidationSummary(true));

            
            #line default
            #line hidden
WriteLiteral("        <table>\r\n            <tbody>\r\n            \r\n\t\t\t\t<input");

WriteLiteral(" id=\"CreateNew\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(" name=\"CreateNew\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");


            
            #line 27 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
           Write(Html.EditorFor(m => m.SourceRepository, new { @class = new { @class = "medium" } }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");


            
            #line 28 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
           Write(Html.EditorFor(m => m.Name, new { @class = new { @class = "medium" } }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");


            
            #line 29 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
           Write(Html.EditorFor(m => m.CopyData));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");


            
            #line 30 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
           Write(Html.EditorFor(m => m.FullBroadcasting));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </tbody>\r\n        </table>        \r\n");


            
            #line 33 "..\..\Areas\DevelopeModule\Views\Repository\Copy.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n");

        }
    }
}
#pragma warning restore 1591
