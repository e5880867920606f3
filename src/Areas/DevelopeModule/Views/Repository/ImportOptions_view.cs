namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Repository
{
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
    using Telnoren.Web.Mvc.Grid;
    using Telnoren.Web.Mvc.Paging;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Repository/_ImportOptions.cshtml")]
    public class ImportOptions_view : System.Web.Mvc.WebViewPage<Develope.Models.ImportExport.ContentImportModel>
    {
        public ImportOptions_view()
        {
        }
        public override void Execute()
        {
  
            
            #line 3 "..\..\Areas\DevelopeModule\Views\Repository\_ImportOptions.cshtml"
 if (Model.FileChecked)
{

            
            #line default
            #line hidden
WriteLiteral("<table>\r\n            <tbody>\r\n");

WriteLiteral("                ");


            
            #line 6 "..\..\Areas\DevelopeModule\Views\Repository\_ImportOptions.cshtml"
           Write(Html.DisplayFor(m => m.Formatter));

            
            #line default
            #line hidden
WriteLiteral("\r\n                \r\n                \r\n                <table>\r\n\t\t                <tbody>\r\n");

WriteLiteral("\t\t                    ");


            
            #line 9 "..\..\Areas\DevelopeModule\Views\Repository\_ImportOptions.cshtml"
                                   Write(Html.EditorFor(m => m.Mappings));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t                </tbody>\r\n\t\t            </table>\r\n\t\t            \r\n    </tbody>\r\n</table>\r\n");


            
            #line 13 "..\..\Areas\DevelopeModule\Views\Repository\_ImportOptions.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\t\t            ");


        }
    }
}
#pragma warning restore 1591

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.Repository
{
    // The same import options, found from the ElvavexModule's content import.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/Repository/_ImportOptions.cshtml")]
    public class ImportOptions_view : Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Repository.ImportOptions_view
    {
    }
}
