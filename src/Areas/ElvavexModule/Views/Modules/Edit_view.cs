/*
 * Renders the Edit view for modules as a fixed line break followed by the word Test, without using
 * its model.
 */
using System.Web.WebPages;

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.Modules
{
    [PageVirtualPath("~/Areas/ElvavexModule/Views/Modules/Edit.cshtml")]
    public class Edit_view : System.Web.Mvc.WebViewPage<object>
    {
        public override void Execute()
        {
            WriteLiteral("\r\nTest");
        }
    }
}
