/*
 * Renders a page-content block inside a wrapper div that carries edit configuration from
 * ElvavexViewHelper.EditConfig. When the model has content, it writes a div classed by the
 * content's lowercased UUID, an optional h1 or h2 title, and the text. Without content, an admin
 * on a named page gets a link to create content, and anyone else sees only the empty wrapper.
 */
using System;
using System.Web.WebPages;

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.PageContent
{
    [PageVirtualPath("~/Areas/ElvavexModule/Views/PageContent/Detail.cshtml")]
    public class Detail_view : System.Web.Mvc.WebViewPage<Elvavex.Models.PageContentModel>
    {
        public override void Execute()
        {
            WriteLiteral("\r\n\r\n<div class=\"page-content-model\" ");
            Write(Elvavex.Helpers.ElvavexViewHelper.EditConfig(Model));
            WriteLiteral(" >\r\n");

            if (Model.Content != null)
            {
                WriteLiteral("\t<div class=\"page-content page-content-");
                // Lowercasing makes the class name independent of the UUID's stored case, so AB12
                // and ab12 both yield page-content-ab12.
                Write(Model.Content.UUID.ToLower());
                WriteLiteral("\" ");
                Write(Elvavex.Helpers.ElvavexViewHelper.Edit(Model.Content));
                WriteLiteral(">\r\n\t\r\n");

                // Any HeaderType other than Header1 or Header2 matches no case, so no heading is
                // written.
                switch (Model.HeaderType)
                {
                    case Elvavex.SiteModules.PageContentHeaderType.Header1:
                        WriteLiteral("\t\t\t\t<h1>");
                        // Title and Text go through Html.Raw, so any markup they hold is written
                        // without HTML encoding.
                        Write(Html.Raw(Model.Content.Title));
                        WriteLiteral("</h1>\r\n");
                        break;
                    case Elvavex.SiteModules.PageContentHeaderType.Header2:
                        WriteLiteral("\t\t\t\t<h2>");
                        Write(Html.Raw(Model.Content.Title));
                        WriteLiteral("</h2>\r\n");
                        break;
                }

                WriteLiteral("\t\t\r\n\t\t<div class=\"text\">\r\n\t\t\t");
                Write(Html.Raw(Model.Content.Text));
                WriteLiteral("\r\n\t\t</div>\r\n\t\r\n\t</div>\r\n");
            }
            else if (!String.IsNullOrEmpty(Model.PageName) && Elvavex.Helpers.AuthHelpers.AuthHelper(ViewContext).IsAdmin())
            {
                WriteLiteral("\t\t<a href=\"");
                Write(Model.GetNewContentCreateUrl(Request.Url.ToString()));
                WriteLiteral("\">Create new content for page '");
                Write(Telnoren.CMS.Sites.Models.Site.Current.Name);
                WriteLiteral("/");
                Write(Model.PageName);
                WriteLiteral("'</a>\r\n");
            }

            WriteLiteral("</div>\r\n\r\n\r\n");
        }
    }
}
