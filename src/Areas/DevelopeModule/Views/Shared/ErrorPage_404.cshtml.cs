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
    using System.IO;
    using Telnoren.CMS.Common;
    using Telnoren.CMS.Web.Authorizations;
    using Telnoren.Data.Context;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Shared/ErrorPage_404.cshtml")]
    public class ErrorPage_404_view : System.Web.Mvc.WebViewPage<Develope.Models.HandleErrorModel> {
        public ErrorPage_404_view() {
        }
        public override void Execute() {
WriteLiteral("\r\n\r\n");

WriteLiteral("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n" +
"<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n<head>\r\n  <title>Chyba 404 File Not Found - ElroTec.cz</title>\r\n" +
"  <meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />                                                      \r\n" +
"\t<meta http-equiv=\"content-language\" content=\"cs\">                                                                         \r\n" +
"  <meta name=\"description\" content=\"Tato adresa nebyla nalezena na našich serverech.\" />                             \r\n" +
"  <meta name=\"keywords\" content=\"404,chyba,error,adresa nenalezena\" lang=\"cs\" />      \r\n" +
"  <meta name=\"author\" content=\"ElroTec.cz\" />                                                                \r\n" +
"  <meta name=\"robots\" content=\"index\" />                                                                                \r\n" +
"\t<link href=\"http://www.elrotec.cz/errorPages/css/404.css\" rel=\"stylesheet\" type=\"text/css\" />                                                                \r\n" +
"</head>\r\n<body>\r\n\r\n  <div class=\"panel\">\r\n    <div class=\"content\">\r\n      <div class=\"text\">\r\n" +
"        <div class=\"message\" style=\"color:red;\">Chyba 404 - File not found</div>\r\n" +
"        <div class=\"err-code2\">Tato adresa nebyla nalezena na našich serverech.</div>\r\n" +
"        <div class=\"adress\"></div>\r\n" +
"        <div class=\"text3\">Pro více informací je možné nás kontaktovat na e-mailu: <a href=\"mailto:info@elrotec.cz\">info@elrotec.cz</a></div>\r\n" +
"      </div>                        \r\n      <div class=\"cleaner\"></div>\r\n      <div class=\"error-vypis\">\r\n      \r\n" +
"      </div>\r\n    </div>    \r\n  </div> \r\n                                      \r\n</body>\r\n</html>\r\n");
        }
    }
}
#pragma warning restore 1591
