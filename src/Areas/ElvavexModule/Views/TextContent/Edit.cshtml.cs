namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.TextContent {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Elvavex.Helpers;
    using Elvavex.Models.Contents;
    using Telnoren.CMS.Web;
    using Telnoren.Web.Mvc;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/TextContent/Edit.cshtml")]
    public class Edit_view : System.Web.Mvc.WebViewPage<Elvavex.Models.Contents.ElvavexContentWrapper> {
        public Edit_view() {
        }
        private string BackUrl(string url) {
            if (string.IsNullOrEmpty(url)) {
                return url;
            }
            Uri uri;
            if ((!url.StartsWith("/") || url.StartsWith("//")) && Uri.TryCreate(url, UriKind.Absolute, out uri)) {
                return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase) ? url : string.Empty;
            }
            int colon = url.IndexOf(':');
            int end = url.IndexOfAny(new[] { '/', '?', '#' });
            return (colon >= 0 && (end < 0 || colon < end)) ? string.Empty : url;
        }
        public override void Execute() {
            Telnoren.CMS.Content.Models.Schema Schema = (Telnoren.CMS.Content.Models.Schema)ViewData["Schema"];
            
            Telnoren.CMS.Content.Models.TextFolder Folder = (Telnoren.CMS.Content.Models.TextFolder)ViewData["Folder"];
            
            ViewBag.Title = Telnoren.Globalization.LocalizeExtension.Localize("Editace záznamu", "");
            
            Elvavex.Cms.Config.IConfig Config = (Elvavex.Cms.Config.IConfig)ViewBag.Config;
            
            if (Config != null) {
                ViewBag.Title = string.Format("{1}: {0}", Config.InlineEditTitle, ViewBag.Title);
            }
            
            Layout = (string)ViewData["PopupLayout"] ?? "~/Views/Shared/Elvavex-Blank.cshtml";
            
            WriteLiteral("\n\n");
            
            DefineSection("Panel", () => {
                
                WriteLiteral("\n");
                
                if (!string.IsNullOrEmpty(ViewBag.Menu)){
                    
                    Write(Html.Partial(ViewData["Menu"].ToString(), Model.TextContent));
                    
                }
                else {
                    
                    WriteLiteral("        <ul");
                    WriteLiteral(" class=\"panel\"");
                    WriteLiteral(">\n");
                    
                    if (!Model.TextContent.IsLocalized.HasValue || !Model.TextContent.IsLocalized.Value) {
                        
                        WriteLiteral("                    <li><a");
                        WriteLiteral(" data-ajaxform=\"\"");
                        WriteAttribute("href", Tuple.Create(" href=\"", 1061), Tuple.Create("\"", 1166)
                            , Tuple.Create(Tuple.Create("", 1068), Tuple.Create<System.Object, System.Int32>(Url.Action("ElvavexEdit", RouteValuesHelpers.Merge(ViewContext.RequestContext.AllRouteValues(), "Localize", "true")), 1068), false)
                        );
                        WriteLiteral(">");
                        Write(Html.IconImage("save"));
                        WriteLiteral(" ");
                        Write(Telnoren.Globalization.LocalizeExtension.Localize("Save", "Editors"));
                        WriteLiteral("</a></li>\n");
                        
                    }
                    else {
                        
                        WriteLiteral("                    <li>\n                        <a");
                        WriteLiteral(" data-ajaxform=\"\"");
                        WriteAttribute("href", Tuple.Create(" href=\"", 1356), Tuple.Create("\"", 1461)
                            , Tuple.Create(Tuple.Create("", 1363), Tuple.Create<System.Object, System.Int32>(Url.Action("ElvavexEdit", RouteValuesHelpers.Merge(ViewContext.RequestContext.AllRouteValues(), "Localize", "true")), 1363), false)
                        );
                        WriteLiteral(" >\n");
                        WriteLiteral("                            ");
                        Write(Html.IconImage("save"));
                        WriteLiteral(" ");
                        Write(Telnoren.Globalization.LocalizeExtension.Localize("Save", "Editors"));
                        WriteLiteral("\n                        </a>\n                    </li>\n");
                        
                        WriteLiteral("                    <li>\n                        <a");
                        WriteLiteral(" data-ajaxform=\"\"");
                        WriteAttribute("href", Tuple.Create(" href=\"", 1670), Tuple.Create("\"", 1857)
                            , Tuple.Create(Tuple.Create("", 1677), Tuple.Create<System.Object, System.Int32>(Url.Action("ElvavexEdit", RouteValuesHelpers.Merge(RouteValuesHelpers.Merge(RouteValuesHelpers.Merge(RouteValuesHelpers.Merge(ViewContext.RequestContext.AllRouteValues(), "return", ""), "reloadPage", "true"), "redirectToOpener", "false"), "Localize", "true")), 1677), false)
                        );
                        WriteLiteral(" >\n");
                        WriteLiteral("                            ");
                        Write(Html.IconImage("save"));
                        WriteLiteral(" ");
                        Write(Telnoren.Globalization.LocalizeExtension.Localize("Uložit a zůstat", "Editors"));
                        WriteLiteral("\n                        </a>\n                    </li>\n");
                        
                    }
                    
                    WriteLiteral("\n\n            \n");
                    
                    foreach (var toolBarButtons in Telnoren.CMS.Sites.Extension.UI.TopToolbar.ToolbarButtons.GetToolbarButtons(ViewContext.RequestContext))
                    {
                        
                        Write(Html.Partial("_ToolbarGroupButtons", toolBarButtons));
                        
                    }
                    
                    WriteLiteral("\n            <li>\n                <a ");
                    Write(ElvavexViewHelper.BackTarget(Html));
                    WriteLiteral(" href=\"");
                    Write(BackUrl(ViewContext.RequestContext.GetRequestValue("return")));
                    WriteLiteral("\">\n");
                    WriteLiteral("                    ");
                    Write(Html.IconImage("cancel"));
                    WriteLiteral(" ");
                    Write(Telnoren.Globalization.LocalizeExtension.Localize("Back", "Editors"));
                    WriteLiteral("\n                </a>\n            </li>\n        </ul>\n");
                    
                }
                
            });
            
            WriteLiteral("<div");
            WriteLiteral(" class=\"block common-form elvavex-form edit-container\"");
            WriteLiteral(">    \n    <div");
            WriteLiteral(" class=\"edit-header\"");
            WriteLiteral(">\n        <h1");
            WriteLiteral(" class=\"title\"");
            WriteLiteral(">");
            Write(ViewBag.Title);
            WriteLiteral("</h1>    \n");
            
            if (Telnoren.CMS.Sites.Models.Site.Current != null) {
                
                Write(Html.Action("LocalizeBox", new { SiteName = Telnoren.CMS.Sites.Models.Site.Current.FullName ,RepositoryName=Model.RepositoryName ?? Schema.Repository.Name , SchemaName= Model.SchemaName ?? Schema.Name , FolderName =Model.FolderName ??  Folder.FullName , IsDummy=Model.IsDummy , UUID = Model.UUID }));
                
            }
            
            WriteLiteral("        <div");
            WriteLiteral(" class=\"cl\"");
            WriteLiteral("></div>        \n    </div>\n    \n    <div");
            WriteLiteral(" class=\"edit-content\"");
            WriteLiteral(">\n");
            WriteLiteral("      ");
            Write(Html.Partial(ViewData["Template"].ToString(), Model));
            WriteLiteral("\n      \n      <div");
            WriteLiteral(" class=\"special-btns\"");
            WriteLiteral(">\n        <a");
            WriteLiteral(" data-ajaxform=\"\"");
            WriteAttribute("href", Tuple.Create(" href=\"", 3215), Tuple.Create("\"", 3320)
                , Tuple.Create(Tuple.Create("", 3222), Tuple.Create<System.Object, System.Int32>(Url.Action("ElvavexEdit", RouteValuesHelpers.Merge(ViewContext.RequestContext.AllRouteValues(), "Localize", "true")), 3222), false)
            );
            WriteLiteral(" >\n");
            WriteLiteral("          ");
            Write(Html.IconImage("save"));
            WriteLiteral(" ");
            Write(Telnoren.Globalization.LocalizeExtension.Localize("Save", "Editors"));
            WriteLiteral("\n        </a>  \n        <a ");
            Write(ElvavexViewHelper.BackTarget(Html));
            WriteLiteral(" href=\"");
            Write(BackUrl(ViewContext.RequestContext.GetRequestValue("return")));
            WriteLiteral("\">\n");
            WriteLiteral("          ");
            Write(Html.IconImage("cancel"));
            WriteLiteral(" ");
            Write(Telnoren.Globalization.LocalizeExtension.Localize("Back", "Editors"));
            WriteLiteral("\n        </a>  \n      </div>\n      \n    </div>\n</div>\n");
        }
    }
}
#pragma warning restore 1591
