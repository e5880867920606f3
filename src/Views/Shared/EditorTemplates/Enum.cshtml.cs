namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Telnoren.Globalization;

    // A drop-down of the enum's values (each option's value is the number), in the row of its layout.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Enum.cshtml")]
    public class Enum_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            Layout = ViewBag.Layout ?? "_TR.cshtml";
            var type = Nullable.GetUnderlyingType(ViewData.ModelMetadata.ModelType) ?? ViewData.ModelMetadata.ModelType;
            var items = Enum.GetValues(type).Cast<object>().Select(v => new SelectListItem
            {
                Value = Convert.ToInt64(v).ToString(),
                Text = v.ToString().Localize("Editors"),
                Selected = v.Equals(Model)
            });
            Write(Html.DropDownList("", items));
        }
    }
}
