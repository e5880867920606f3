namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Shared {
    using System.Web.Mvc;
    using System.Web.WebPages;
    using System.Web.UI;
    using Telnoren.CMS.Web;
    using System.Web.Security;
    using System.Web.WebPages.Html;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc;
    using Telnoren.Collections;
    using Telnoren;
    using Telnoren.CMS.Web.Mvc.Extensions;
    using Telnoren.Web.Url;
    using Telnoren.IO;
    using Telnoren.CMS.Common;
    using Telnoren.CMS.Web.Authorizations;
    using Telnoren.Data.Context;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Shared/Front.cshtml")]
    public class Front_view : System.Web.Mvc.WebViewPage<dynamic> {
        public Front_view() {
        }
        public override void Execute() {
            
            #line 1 "..\..\Views\Shared\Front.cshtml"
      this.Write(this.RenderBody());

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
