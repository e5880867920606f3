namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Debug
{
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.WebPages;
    using Telnoren.CMS.Content.Models;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc.Grid2;
    
    #line 1 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
    using Telnoren.Web.Mvc;

    #line default
    #line hidden
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Debug/DebugSql.cshtml")]
    public class DebugSql_view : System.Web.Mvc.WebViewPage<Develope.Controllers.Debug.DebugSqlModel>
    {
        public DebugSql_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 2 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
  
    ViewBag.Title = LocalizeExtension.Localize("Debug sql", "");
    Layout = "~/Views/Shared/Site.cshtml";

            
            #line default
            #line hidden

WriteLiteral("\r\n\r\n");

DefineSection("Panel", () => {

WriteLiteral("\r\n        \r\n");

});

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"block common-form\"");

WriteLiteral(">\r\n\r\n");

            
            #line 13 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
     using (Html.BeginForm())
    {

            
            #line default
            #line hidden

WriteLiteral("        <div>\r\n");

WriteLiteral("            ");

            
            #line 15 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
       Write(Html.HiddenFor(m => m.RepositoryName));

            
            #line default
            #line hidden

WriteLiteral("\r\n\r\n\r\n");

WriteLiteral("            ");

            
            #line 18 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
       Write(Html.TextAreaFor(m => Model.Sql, new {cols = 200, rows= 15}));
       Write(Html.ValidationMessageFor(m => Model.Sql));

            
            #line default
            #line hidden

WriteLiteral("\r\n            <br />\r\n            Display as contents:\r\n");

WriteLiteral("            ");

            
            #line 21 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
       Write(Html.CheckBoxFor(m=>Model.AsContents));

            
            #line default
            #line hidden

WriteLiteral("\r\n            <br />\r\n            <br />\r\n\r\n            <input");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" value=\"Execute sql\"");

WriteLiteral(" />\r\n        </div>\r\n");

            
            #line 27 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
    }

            
            #line default
            #line hidden

WriteLiteral("\r\n\r\n\r\n\t\r\n\t<div");

WriteLiteral(" class=\"result\"");

WriteLiteral(">\r\n\t\r\n");

            
            #line 31 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
     if (Model.AsContents)
        {
        
            
            #line default
            #line hidden
            
            #line 32 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
   Write(Html.GridForModel2<Develope.Controllers.Debug.DebugSqlModel, TextContent>(m => m.Contents));

            
            #line default
            #line hidden
            
            #line 33 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
                                             
        }
        else if (Model.RawResult != null)
        {
            var first = Model.RawResult.FirstOrDefault();
            if (first != null)
            {

            
            #line default
            #line hidden

WriteLiteral("\t\t\t\t\t<table>\r\n\t\t\t\t\t\t<tr>\r\n");

            
            #line 40 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
                             foreach (var k in first)
                            {

            
            #line default
            #line hidden

WriteLiteral("\t\t\t\t\t\t\t<th>");

            
            #line 41 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
                           Write(k.Key);

            
            #line default
            #line hidden

WriteLiteral("</th>\r\n");

            
            #line 42 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
                            }

            
            #line default
            #line hidden

WriteLiteral("\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\r\n");

            
            #line 45 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
                         foreach (var row in Model.RawResult)
                        {

            
            #line default
            #line hidden

WriteLiteral("\t\t\t\t\t<tr>\r\n");

            
            #line 47 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
                            foreach (var k in row)
                            {

            
            #line default
            #line hidden

WriteLiteral("\t\t\t\t\t\t\t<td>");

            
            #line 48 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
                           Write(k.Value);

            
            #line default
            #line hidden

WriteLiteral("</td>\r\n");

            
            #line 49 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
                            }

            
            #line default
            #line hidden

WriteLiteral("\t\t\t\t\t</tr>\r\n");

            
            #line 51 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
                        }

            
            #line default
            #line hidden

WriteLiteral("\t\t\r\n\t\t\t\t\t</table>\r\n");

            
            #line 53 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
            }
            else
            {

            
            #line default
            #line hidden

WriteLiteral("\t\t\t\t\t<div> Result is empty</div>\t\r\n");

            
            #line 57 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
            }

            
            #line default
            #line hidden

WriteLiteral("\t\r\n");

            
            #line 59 "..\..\Areas\DevelopeModule\Views\Debug\DebugSql.cshtml"
        }

            
            #line default
            #line hidden

WriteLiteral("\t</div>\r\n\r\n\r\n</div>");

        }
    }
}
#pragma warning restore 1591
