namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.TextContent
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
    using Telnoren.CMS;
    using Telnoren.CMS.Common.Runtime.Dependency;
    using Telnoren.CMS.Content.Models;
    using Telnoren.CMS.Content.Persistence.Providers.FileSystemStorage;
    using Telnoren.CMS.Content.Services;
    using Telnoren.CMS.Content.Versioning;
    using Telnoren.CMS.Form;
    using Telnoren.CMS.Form.Durandal;
    using Telnoren.CMS.Form.Html;
    using Telnoren.CMS.Membership.Models;
    using Telnoren.CMS.Search.Persistence.Lucene;
    using Telnoren.CMS.Search.Services;
    using Telnoren.CMS.Sites.Extension;
    using Telnoren.CMS.Sites.Models;
    using Telnoren.CMS.Sites.Persistence.FileSystem;
    using Telnoren.CMS.Sites.Services;
    using Telnoren.CMS.Web;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc;
    using Microsoft.Practices.ServiceLocation;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/TextContent/Create.cshtml")]
    public partial class Create_view : System.Web.Mvc.WebViewPage<Elvavex.Models.Contents.ElvavexContentWrapper>
    {
        public Create_view()
        {
        }
        private string ReturnUrl(string value)
        {
            if (string.IsNullOrEmpty(value) || Url.IsLocalUrl(value))
            {
                return value;
            }
            Uri uri;
            if (Uri.TryCreate(value, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase))
            {
                return value;
            }
            return null;
        }
        public override void Execute()
        {
      var schema = (Telnoren.CMS.Content.Models.Schema)ViewData["Schema"];
      var dataFolder = (Telnoren.CMS.Content.Models.TextFolder)ViewData["Folder"];
      
    

#line 14 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
ViewBag.Title = "Nový záznam".Localize();

#line default
#line hidden
#line 15 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
  
    var config = (Elvavex.Cms.Config.IConfig)ViewBag.Config;
    if(config!=null)
    {
        ViewBag.Title = string.Format("{1}: {0}", config.InlineEditTitle,ViewBag.Title);
    }

#line default
#line hidden

#line 21 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
Layout = (string)ViewContext.RouteData.Values["Layout"] ?? (string)Request["Layout"] ?? (string)ViewData["PopupLayout"] ?? "~/Views/Shared/Elvavex-Blank.cshtml";

#line default
#line hidden
WriteLiteral("\r\n");


            
            #line 23 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
  
    DefineSection("Panel", () =>
    {
        
        #line default
        #line hidden
WriteLiteral("\r\n");




            
            #line 27 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
         if (!string.IsNullOrEmpty(ViewBag.Menu))
        {

            
            #line default
            #line hidden
            
            #line 29 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
       Write(Html.Partial(ViewData["Menu"].ToString(), Model));

            
            #line default
            #line hidden
            
            #line 29 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
                                                            ;
        }
        else
        {
            
            #line default
            #line hidden
WriteLiteral("        <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n            <li>\r\n                <a");

WriteLiteral(" data-ajaxform=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 33 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
               Write(Html.IconImage("save"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 33 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
                                    Write("Save".Localize("Editors"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </li>\r\n\r\n");

            
            #line 36 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
             foreach (var button in Telnoren.CMS.Sites.Extension.UI.TopToolbar.ToolbarButtons.GetToolbarButtons(ViewContext.RequestContext))
            {
                
            
            #line default
            #line hidden
            
            #line 38 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
           Write(Html.Partial("_ToolbarGroupButtons", button));

            
            #line default
            #line hidden
            
            #line 38 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
                                                             
            }

            
            #line default
            #line hidden
WriteLiteral("\r\n            <li>\r\n                <a ");

            
            #line 40 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
               Write(Elvavex.Helpers.ElvavexViewHelper.BackTarget(Html));

            
            #line default
            #line hidden
WriteLiteral(" href=\"");

            
            #line 40 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
                                                                         Write(ReturnUrl(ViewContext.RequestContext.GetRequestValue("return")));

            
            #line default
            #line hidden
WriteLiteral("\">\r\n");

WriteLiteral("                    ");

            
            #line 41 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
               Write(Html.IconImage("cancel"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 41 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
                                     Write("Back".Localize("Editors"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </li>\r\n\r\n        </ul>\r\n");

            
            #line 45 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
        
        }
    });

#line default
#line hidden
WriteLiteral("  \r\n<div");

WriteLiteral(" class=\"block common-form elvavex-form edit-container\"");

WriteLiteral(">    \r\n    <div");

WriteLiteral(" class=\"edit-header\"");

WriteLiteral(">\r\n        <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");

            
            #line 50 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
              Write(ViewBag.Title);

            
            #line default
            #line hidden
WriteLiteral("</h1>    \r\n");

            
            #line 51 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
        
        
            
            #line default
            #line hidden
            
            #line 52 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
         if (Site.Current != null)
        {
            
            #line default
            #line hidden
            
            #line 54 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
       Write(Html.Action("LocalizeBox", new { 
                siteName = Site.Current.FullName,
                repositoryName = Model.RepositoryName ?? schema.Repository.Name,
                schemaName = Model.SchemaName ?? schema.Name,
                folderName = Model.FolderName ?? dataFolder.FullName,
                isDummy = Model.IsDummy,
                uuid = Model.UUID
            }));

            
            #line default
            #line hidden
            
            #line 60 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
                 ;
        }
        
        
        #line default
        #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>   \r\n    </div>\r\n    \r\n    <div");

WriteLiteral(" class=\"edit-content\"");

WriteLiteral(">    \r\n\r\n");

WriteLiteral("      ");

            
            #line 66 "..\..\Areas\ElvavexModule\Views\TextContent\Create.cshtml"
 Write(Html.Partial(ViewData["Template"].ToString(), Model));

            
            #line default
            #line hidden
WriteLiteral("  \r\n    \r\n    </div> \r\n</div>\r\n");

        }
    }
}
#pragma warning restore 1591
