using System.Data.SqlTypes;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using WebMatrix.Data;
using WebMatrix.WebData;
namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Tree {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Tree/index.cshtml")]
    public class index_view : System.Web.Mvc.WebViewPage<Develope.Models.TreeModel>
    {
        public index_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");
            
            #line 2 "..\..\Areas\DevelopeModule\Views\Tree\index.cshtml"
ViewData["TreeModel"] = Model;
			ViewData["TreeLevel"] = 0;
			int index = 0;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"tree-module\"");

WriteLiteral(" ");

            
            #line 8 "..\..\Areas\DevelopeModule\Views\Tree\index.cshtml"
Write(Develope.Helpers.DevelopeViewHelper.EditConfig<Develope.Cms.Config.Modules.TreeConfig>(Model));

            
            #line default
            #line hidden
WriteLiteral(">\r\n\t\r\n\t<ul");

WriteLiteral(" class=\"tree-items level-0\"");

WriteLiteral(">\r\n\t");

WriteLiteral("\r\n");

            
            #line 10 "..\..\Areas\DevelopeModule\Views\Tree\index.cshtml"
		
            
            #line default
            #line hidden
            
            #line 11 "..\..\Areas\DevelopeModule\Views\Tree\index.cshtml"
          	if(Model.Config.ItemType == Develope.SiteModules.TreeItemType.Tree && Model.ParentTree != null)
			{
				ViewData["TreeIndex"] = index;
				index++;
            
            #line default
            #line hidden
            
            #line 14 "..\..\Areas\DevelopeModule\Views\Tree\index.cshtml"
           Write(Html.Partial("_TreeItem", Model.ParentTree));

            
            #line default
            #line hidden
            
            #line 14 "..\..\Areas\DevelopeModule\Views\Tree\index.cshtml"
                                                        
			}

            
            #line default
            #line hidden
WriteLiteral("\t\r\n");

            
            #line 17 "..\..\Areas\DevelopeModule\Views\Tree\index.cshtml"
		
		foreach(var item in Model.GetItems())
		{
			ViewData["TreeIndex"] = index;
			index++;

            
            #line default
            #line hidden
            
            #line 20 "..\..\Areas\DevelopeModule\Views\Tree\index.cshtml"
     Write(Html.Partial("_TreeItem", item));

            
            #line default
            #line hidden
            
            #line 21 "..\..\Areas\DevelopeModule\Views\Tree\index.cshtml"
		} 

            
            #line default
            #line hidden
WriteLiteral("\t</ul>\r\n\t\r\n\t<div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n\r\n</div>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
