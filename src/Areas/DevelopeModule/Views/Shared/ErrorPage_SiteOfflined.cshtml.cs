namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Shared {
    using System;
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Shared/ErrorPage_SiteOfflined.cshtml")]
    public class ErrorPage_SiteOfflined_view : System.Web.Mvc.WebViewPage<dynamic> {
        public ErrorPage_SiteOfflined_view() {
        }
        public override void Execute() {
WriteLiteral("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3" +
".org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n");

  
     string Title = Telnoren.Globalization.LocalizeExtension.Localize("Probíhá údržba serveru", "");
     string Description = Telnoren.Globalization.LocalizeExtension.Localize("Momentálne p" +
"robíhá pravidelná údržba serveru. Prosíme opakujte akci později.", "");

WriteLiteral("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n<head>\r\n  <title>");
#line 14 "..\..\Views\Shared\ErrorPage_SiteOfflined.cshtml"
Write(Title);

#line default
#line hidden
WriteLiteral("</title>\r\n" +
"  <meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />                                                      \r\n" +
"\t<meta http-equiv=\"content-language\" content=\"cs\">                                                                         \r\n" +
"  <meta name=\"description\" content=\"");
#line 17 "..\..\Views\Shared\ErrorPage_SiteOfflined.cshtml"
                                  Write(Description);

#line default
#line hidden
WriteLiteral("\" />                             \r\n" +
"  <meta name=\"keywords\" content=\"registrace,směrování,servis,offline\" lang=\"cs\" />      \r\n" +
"  <meta name=\"author\" content=\"ElroTec.cz\" />                                                                \r\n" +
"  <meta name=\"robots\" content=\"index\" />    \r\n" +
"  <meta http-equiv=\"refresh\" content=\"30\" />\r\n" +
"\t<link href=\"https://www.elrotec.cz/errorPages/css/service.css\" rel=\"stylesheet\" type=\"text/css\" />                                                                \r\n" +
"</head>\r\n<body>\r\n\r\n  <div class=\"panel\">\r\n    <div class=\"content\">\r\n      <div class=\"text\">\r\n" +
"        <div class=\"message\">");
#line 28 "..\..\Views\Shared\ErrorPage_SiteOfflined.cshtml"
                          Write(Title);

#line default
#line hidden
WriteLiteral("</div>\r\n        <div class=\"err-code2\">");
#line 29 "..\..\Views\Shared\ErrorPage_SiteOfflined.cshtml"
                           Write(Description);

#line default
#line hidden
WriteLiteral("</div>\r\n        <div class=\"adress\"></div>\r\n        <div class=\"text2\"><span c" +
"lass=\"bold\">Děkujeme za pochopení</span>.</div>\r\n      </div>                        " +
"\r\n      <div class=\"cleaner\"></div>\r\n      <div class=\"error-vypis\">\r\n      \r\n  " +
"    </div>\r\n    </div>    \r\n  </div>                                      \r\n</body" +
">\r\n</html>");
        }
    }
}
#pragma warning restore 1591
