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
namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.UserAdmin {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/UserAdmin/StatsWidget.cshtml")]
    public class StatsWidget_view : System.Web.Mvc.WebViewPage<Develope.Controllers.UserAdmin.Models.StatsModel>
    {
        public StatsWidget_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 2 "..\..\Areas\DevelopeModule\Views\UserAdmin\StatsWidget.cshtml"
                   
            if (Model != null && !string.IsNullOrEmpty(Model.GoogleStatsId)) 
        { 
            
            #line default
            #line hidden
WriteLiteral("              <div");

WriteLiteral(" class=\"analytics-auth-panel\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"embed-api-auth-container\"");

WriteLiteral("></div>\r\n              </div>\r\n");

            
            #line 8 "..\..\Areas\DevelopeModule\Views\UserAdmin\StatsWidget.cshtml"
                
            
            #line default
            #line hidden
WriteLiteral("              <div");

WriteLiteral(" class=\"stats-panel\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"stats-box\"");

WriteLiteral(">\r\n                  <div");

WriteLiteral(" class=\"panel-obsah\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"panel-nadpis\"");

WriteLiteral(">Celkový počet uživatelů</div>\r\n                    <div");

WriteLiteral(" class=\"stats-icon fade\"");

WriteLiteral("></div>\r\n                    <div");

WriteLiteral(" id=\"stats1\"");

WriteLiteral("></div>   \r\n                  </div>\r\n                </div>\r\n                " +
"<div");

WriteLiteral(" class=\"stats-box\"");

WriteLiteral(">\r\n                  <div");

WriteLiteral(" class=\"panel-obsah\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"panel-nadpis\"");

WriteLiteral(">Průměrný počet uživatelů za den</div>\r\n                    <div");

WriteLiteral(" class=\"stats-icon fade\"");

WriteLiteral("></div>\r\n                    <div");

WriteLiteral(" id=\"stats2\"");

WriteLiteral("></div>   \r\n                  </div>\r\n                </div>\r\n                " +
"<div");

WriteLiteral(" class=\"stats-box\"");

WriteLiteral(">\r\n                  <div");

WriteLiteral(" class=\"panel-obsah\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"panel-nadpis\"");

WriteLiteral(">Míra okamžitého opuštění</div>\r\n                    <div");

WriteLiteral(" class=\"stats-icon fade\"");

WriteLiteral("></div>\r\n                    <div");

WriteLiteral(" id=\"stats3\"");

WriteLiteral("></div>   \r\n                  </div>\r\n                </div>\r\n                " +
"<div");

WriteLiteral(" class=\"stats-box\"");

WriteLiteral(">\r\n                  <div");

WriteLiteral(" class=\"panel-obsah\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"panel-nadpis\"");

WriteLiteral(">Průměrná doba trvání návštěvy</div>\r\n                    <div");

WriteLiteral(" class=\"stats-icon fade\"");

WriteLiteral("></div>\r\n                    <div");

WriteLiteral(" id=\"stats4\"");

WriteLiteral("></div>   \r\n                  </div>\r\n                </div>\r\n                " +
"<div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div> \r\n              </div>\r\n");

            
            #line 42 "..\..\Areas\DevelopeModule\Views\UserAdmin\StatsWidget.cshtml"
        }
            
            #line default
            #line hidden

        }
    }
}
#pragma warning restore 1591
