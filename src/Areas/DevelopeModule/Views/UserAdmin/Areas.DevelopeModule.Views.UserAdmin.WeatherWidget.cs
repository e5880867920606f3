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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/UserAdmin/WeatherWidget.cshtml")]
    public class WeatherWidget_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public WeatherWidget_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n<a");

WriteLiteral(" class=\"weatherwidget-io\"");

WriteLiteral(" href=\"https://forecast7.com/cs/49d6614d43/sedlcany/\"");

WriteLiteral(" data-label_1=\"STŘEDNÍ\"");

WriteLiteral(" data-label_2=\"ČECHY\"");

WriteLiteral(" data-icons=\"Climacons Animated\"");

WriteLiteral(" data-theme=\"weather_one\"");

WriteLiteral(" >STŘEDNÍ ČECHY</a>\r\n<script>\r\n!function(d,s,id){var js,fjs=d.getElementsBy" +
"TagName(s)[0];if(!d.getElementById(id)){js=d.createElement(s);js.id=id;js.src=" +
"\'https://weatherwidget.io/js/widget.min.js\';fjs.parentNode.insertBefore(js,fj" +
"s);}}(document,\'script\',\'weatherwidget-io-js\');\r\n</script> \r\n");

        }
    }
}
#pragma warning restore 1591
