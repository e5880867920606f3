using System.Data.SqlTypes;
using System.Linq;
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/UserAdmin/Stats.cshtml")]
    public class Stats_view : System.Web.Mvc.WebViewPage<Develope.Controllers.UserAdmin.Models.StatsModel>
    {
        public Stats_view()
        {
        }
        public override void Execute()
        {
            
            #line 2 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
            Layout = "~/Views/Shared/DevelopeLayout.cshtml";

            
            #line default
            #line hidden
            ViewBag.Title = @Telnoren.Globalization.LocalizeExtension.Localize("Statistics", "Develope");
            ViewBag.SelectedMenu = "link-stats";
            WriteLiteral("\r\n\r\n");
            
            #line 8 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
             DefineSection("Panel", () => {
                
            #line default
            #line hidden
            WriteLiteral("\r\n    <div");

            WriteLiteral(" class=\"top-panel\"");

            WriteLiteral(">\r\n   \r\n    </div>\r\n");


            
            #line 13 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
}
            );

            
            #line default
            #line hidden
            WriteLiteral("\r\n    \r\n          <div");

            WriteLiteral(" class=\"admin-stats\"");

            WriteLiteral(">\r\n            <div");

            WriteLiteral(" class=\"loader\"");

            WriteLiteral("></div>\r\n            <div");

            WriteLiteral(" class=\"nadpis-sekce\"");

            WriteLiteral("><span>Statistiky</span></div>\r\n            <div");

            WriteLiteral(" class=\"navigation\"");

            WriteLiteral(">\r\n              Právě se nacházíte: <a");

            WriteLiteral(" href=\"/admin\"");

            WriteLiteral(">Úvod</a> » <span>Statistiky</span>\r\n            </div>\r\n            <div");

            WriteLiteral(" class=\"dash-obsah fade\"");

            WriteLiteral(">\r\n              \r\n              \r\n");


            
            #line 38 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
               if (string.IsNullOrEmpty(Model.GoogleStatsId))
              {
            
            #line default
            #line hidden
            WriteLiteral("              <div");

            WriteLiteral(" class=\"stats-info\"");

            WriteLiteral(">\r\n                Je nám líto, ale Vaše statistiky nemůžeme zobrazit. Nemáte nas" +
"taven trackovací kód pro Google Analytics. Nastavení provedete v <a");

            WriteLiteral(" href=\"/DevelopeModule/config/systemconfig\"");

            WriteLiteral(">této sekci.</a><br />\r\n                Pokud si s nastavením nevíte rady, nebo" +
" ještě nevyužíváte služby Google Analytics pro sledování statistiky návštěvnosti" +
", <a");

            WriteLiteral(" href=\"mailto:info@elrotec.example\"");

            WriteLiteral(">kontaktujte nás</a>. Rádi Vám pomůžeme... \r\n              </div>\r\n");


            
            #line 45 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
                
              }
              else
              {
            
            #line default
            #line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"analytics-auth-panel\"");

            WriteLiteral(">\r\n                  <div");

            WriteLiteral(" id=\"embed-api-auth-container\"");

            WriteLiteral("></div>\r\n                </div>\r\n");


            
            #line 52 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
                
            
            #line default
            #line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"stats-panel\"");

            WriteLiteral(">\r\n                \r\n                  \r\n                  <div");

            WriteLiteral(" class=\"stats-box\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" class=\"panel-obsah\"");

            WriteLiteral(">\r\n                      <div");

            WriteLiteral(" class=\"panel-nadpis\"");

            WriteLiteral(">Celkový počet uživatelů</div>\r\n                      <div");

            WriteLiteral(" class=\"stats-icon fade\"");

            WriteLiteral("></div>\r\n                      <div");

            WriteLiteral(" id=\"stats1\"");

            WriteLiteral("></div>   \r\n                    </div>\r\n                  </div>\r\n                 " +
" <div");

            WriteLiteral(" class=\"stats-box\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" class=\"panel-obsah\"");

            WriteLiteral(">\r\n                      <div");

            WriteLiteral(" class=\"panel-nadpis\"");

            WriteLiteral(">Průměrný počet uživatelů za den</div>\r\n    " +
"                  <div");

            WriteLiteral(" class=\"stats-icon fade\"");

            WriteLiteral("></div>\r\n                      <div");

            WriteLiteral(" id=\"stats2\"");

            WriteLiteral("></div>   \r\n                    </div>\r\n                  </div>\r\n       " +
"           <div");

            WriteLiteral(" class=\"stats-box\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" class=\"panel-obsah\"");

            WriteLiteral(">\r\n                      <div");

            WriteLiteral(" class=\"panel-nadpis\"");

            WriteLiteral(">Míra okamžitého opuštění</div>\r\n                      <div");

            WriteLiteral(" class=\"stats-icon fade\"");

            WriteLiteral("></div>\r\n                      <div");

            WriteLiteral(" id=\"stats3\"");

            WriteLiteral("></div>   \r\n                    </div>\r\n                  </div>\r\n       " +
"           <div");

            WriteLiteral(" class=\"stats-box\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" class=\"panel-obsah\"");

            WriteLiteral(">\r\n                      <div");

            WriteLiteral(" class=\"panel-nadpis\"");

            WriteLiteral(">Průměrná doba trvání návštěvy</div>\r\n                      <div");

            WriteLiteral(" class=\"stats-icon fade\"");

            WriteLiteral("></div>\r\n                      <div");

            WriteLiteral(" id=\"stats4\"");

            WriteLiteral("></div>   \r\n                    </div>\r\n                  </div>\r\n       " +
"           <div");

            WriteLiteral(" class=\"cl\"");

            WriteLiteral("></div> \r\n                </div>\r\n");


            
            #line 115 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
                
            
            #line default
            #line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"all-sessions\"");

            WriteLiteral(">\r\n                  <div");

            WriteLiteral(" class=\"panel-obsah loading\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" class=\"panel-nadpis\"");

            WriteLiteral(">Graf návštěvnosti webu</div> \r\n                    <div");

            WriteLiteral(" id=\"chart-container\"");

            WriteLiteral("></div>                                \r\n                  </div>\r\n         " +
"       </div>\r\n");


            
            #line 122 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
                
            
            #line default
            #line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"cl\"");

            WriteLiteral("></div> \r\n");

            WriteLiteral("                <div");

            WriteLiteral(" class=\"devices\"");

            WriteLiteral(">\r\n                  <div");

            WriteLiteral(" class=\"panel-obsah loading\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" class=\"panel-nadpis\"");

            WriteLiteral(">Zařízení</div> \r\n                    <div");

            WriteLiteral(" style=\"display:none;\"");

            WriteLiteral(" id=\"embed-api-auth-container\"");

            WriteLiteral("></div>\r\n                    <div");

            WriteLiteral(" id=\"chart-container4\"");

            WriteLiteral("></div>                                \r\n                  </div>\r\n         " +
"       </div>\r\n");


            
            #line 129 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
                
            
            #line default
            #line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"people-from\"");

            WriteLiteral(">\r\n                  <div");

            WriteLiteral(" class=\"panel-obsah loading\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" class=\"panel-nadpis\"");

            WriteLiteral(">Odkud lidé přišli</div>\r\n                    <div");

            WriteLiteral(" id=\"chart-container2\"");

            WriteLiteral("></div>                  \r\n                  </div>\r\n         " +
"       </div>\r\n");


            
            #line 136 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
                
            
            #line default
            #line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"keywords\"");

            WriteLiteral(">\r\n                  <div");

            WriteLiteral(" class=\"panel-obsah loading\"");

            WriteLiteral(">\r\n                    <div");

            WriteLiteral(" class=\"panel-nadpis\"");

            WriteLiteral(">Klíčová slova</div>\r\n                    <div");

            WriteLiteral(" id=\"chart-container3\"");

            WriteLiteral("></div>                    \r\n                  </div>\r\n         " +
"       </div>                                         \r\n");


            
            #line 143 "..\..\Areas\DevelopeModule\Views\UserAdmin\Stats.cshtml"
              }
              
            
            #line default
            #line hidden
            WriteLiteral("            \r\n                       \r\n            </div>\r\n          </div>\r" +
"\n    \r\n    \r\n");

        }
    }
}
#pragma warning restore 1591
