#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.TextContent
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc.Html;

    using Telnoren.CMS.Account.Models;
    using Telnoren.CMS.Content.Models;
    using Telnoren.CMS.Content.Query;
    using Telnoren.CMS.Web;
    using Telnoren.CMS.Web.Areas.Contents.Models;
    using Telnoren.CMS.Web.Authorizations;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc.Grid;
    using Telnoren.Web.Mvc.Grid.Enhancement.Extensions;
    using Telnoren.Web.Mvc.Grid.Extensions;
    using Telnoren.Web.Mvc.Paging;
    
    #line 2 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
    using CMS.Models.Mapping.Extensions;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
    using Elvavex.Helpers;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
    using Telnoren;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
    using Telnoren.CMS.Content.Services;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
    using Telnoren.CMS.Web.Areas.Contents.Controllers;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
    using Telnoren.Web.Mvc;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/TextContent/SelectCategories.cshtml")]
    public class SelectCategories_view : System.Web.Mvc.WebViewPage<Telnoren.CMS.Web.Areas.Contents.Models.SelectableViewModel>
    {
public System.Web.WebPages.HelperResult buttons(Telnoren.CMS.Content.Models.TextFolder folder, bool isList) {
    return new System.Web.WebPages.HelperResult(__razor_helper_writer=> {
WriteLiteralTo(__razor_helper_writer, "    <ul");

WriteLiteralTo(__razor_helper_writer, " class=\"panel\"");

WriteLiteralTo(__razor_helper_writer, ">\n        <li>\n            <a");

WriteLiteralTo(__razor_helper_writer, " class=\"form-button add\"");

WriteAttributeTo(__razor_helper_writer, "onclick", new System.Web.WebPages.Instrumentation.PositionTagged<string>(" onclick=\"", 958), new System.Web.WebPages.Instrumentation.PositionTagged<string>("\"", 1072), new System.Web.WebPages.AttributeValue[] {
new System.Web.WebPages.AttributeValue(new System.Web.WebPages.Instrumentation.PositionTagged<string>("", 968), new System.Web.WebPages.Instrumentation.PositionTagged<object>("window.location=\'", 968), true), 
new System.Web.WebPages.AttributeValue(new System.Web.WebPages.Instrumentation.PositionTagged<string>("", 985), new System.Web.WebPages.Instrumentation.PositionTagged<object>(Elvavex.Helpers.ElvavexViewHelper.ContentAddUrl(Html, folder, false), 985), false), 
new System.Web.WebPages.AttributeValue(new System.Web.WebPages.Instrumentation.PositionTagged<string>("", 1019), new System.Web.WebPages.Instrumentation.PositionTagged<object>("&closePopup=false&return=", 1019), true), 
new System.Web.WebPages.AttributeValue(new System.Web.WebPages.Instrumentation.PositionTagged<string>("", 1044), new System.Web.WebPages.Instrumentation.PositionTagged<object>(Url.Encode(Request.RawUrl), 1044), false), 
new System.Web.WebPages.AttributeValue(new System.Web.WebPages.Instrumentation.PositionTagged<string>("", 1071), new System.Web.WebPages.Instrumentation.PositionTagged<object>("\'", 1071), true)
});

WriteLiteralTo(__razor_helper_writer, "> ");

WriteTo(__razor_helper_writer, Html.IconImage("add"));

WriteLiteralTo(__razor_helper_writer, " ");

WriteTo(__razor_helper_writer, "Přidat nový".Localize("Editors"));

WriteLiteralTo(__razor_helper_writer, "</a>\n        </li>\n        <li>\n            <a");

WriteLiteralTo(__razor_helper_writer, " class=\"form-button save\"");

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, Html.IconImage("save"));

WriteLiteralTo(__razor_helper_writer, " ");

WriteTo(__razor_helper_writer, "Uložit / Zpět".Localize("Editors"));

WriteLiteralTo(__razor_helper_writer, "</a>\n        </li>\n        \n      ");

#line 74 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
      
        
#line default
#line hidden
WriteLiteralTo(__razor_helper_writer, "\n      \n   </ul>\n");

});
}

        public SelectCategories_view()
        {
        }
        public override void Execute()
        {
            
            #line 11 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
   
    Layout = (string)ViewData["PopupLayout"] ?? "~/Views/Shared/Elvavex-Blank.cshtml";
        Schema schema = ViewData["Schema"] as Schema;
        TextFolder folder = ViewData["Folder"] as TextFolder;
        if(folder != null)
        {
            ViewBag.Title = folder.FriendlyText;
        }
        string parentUUID = Html.ViewContext.RequestContext.GetRequestValue("parentUUID");
        AuthorizationHelpers.Authorize(this.Html.ViewContext.RequestContext, Permission.Contents_FolderPermission);
        
        var pagedItems = Model.Contents;
        
        ViewBag.Draggable = false;
        ViewBag.EnableSort = false;
        ViewBag.IsTreeStyle = true;
        
#line default
#line hidden
WriteLiteral("\n\n");

WriteLiteral("\n");

#line 36 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
 DefineSection("Panel", () => {
WriteLiteral("\n");

WriteLiteral("        ");

Write(buttons(folder, false));

WriteLiteral("\n        \n        ");


#line 39 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
        
#line default
#line hidden
WriteLiteral("\n\n");

});

WriteLiteral("\n");

WriteLiteral("<div");

WriteLiteral(" id=\"main-container\"");

WriteLiteral(" class=\"block common-form elvavex-form edit-container add-selection\"");

WriteLiteral(">\n\n    <div");

WriteLiteral(" class=\"edit-header\"");

WriteLiteral(">\n      <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");

Write(ViewBag.Title);

WriteLiteral("</h1>\n      <div");

WriteLiteral(" class=\"search\"");

WriteLiteral(">");

Write(Html.Partial("_Search"));

WriteLiteral("</div>\n      <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\n    </div>\n    \n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" class=\"onexpand\"");

WriteLiteral(" />\n\n");

WriteLiteral("    ");

Write(Html.Partial(ViewData["Template"].ToString(), Model));

WriteLiteral("\n");

#line 56 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
    
#line default
#line hidden
#line 56 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
     if (HttpContext.Current.Items["RenderedPager"] == null)
    {
        if (folder != null && folder.EnablePaging != null)
        {
            if (folder.EnablePaging.Value)
            {
                
#line default
#line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"pagination\"");

WriteLiteral(">\n");

WriteLiteral("            ");

Write(Html.Pager(pagedItems));

WriteLiteral("\n        </div>\n");

#line 66 "..\..\Areas\ElvavexModule\Views\TextContent\SelectCategories.cshtml"
            }
        }
    }
    
#line default
#line hidden
WriteLiteral("\n    <div");

WriteLiteral(" class=\"special-btns\"");

WriteLiteral(">\n");

WriteLiteral("        ");

Write(buttons(folder, false));

WriteLiteral("\n    </div>\n  \n</div>\n\n");

WriteLiteral("\n\n");

Write(Html.Partial("_Grid.Scripts"));

        }
    }
}
#pragma warning restore 1591
