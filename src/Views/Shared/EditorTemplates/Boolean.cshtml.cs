/*
 * Renders a nullable boolean editor whose surrounding layout a caller can choose through
 * ViewBag.Layout.
 */
namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System;
    using System.Web.Mvc.Html;

    // A check box, in the row of its layout.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Boolean.cshtml")]
    public class Boolean_view : System.Web.Mvc.WebViewPage<bool?>
    {
        public override void Execute()
        {
            Layout = ViewBag.Layout ?? "_TR.cshtml";
            // A null model shows as unchecked, and the empty name lets the field take its name
            // from the template's prefix.
            Write(Html.CheckBox("", Model ?? false));
        }
    }
}
