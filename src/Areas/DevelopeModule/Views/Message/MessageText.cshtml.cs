namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Message
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Design;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Telnoren.CMS.Web;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc.Grid2;
    using Telnoren.Web.Mvc;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Message/MessageText.cshtml")]
    public class MessageText_view : System.Web.Mvc.WebViewPage<Develope.Models.Contents.Message>
    {
        public MessageText_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n\t<head>\r\n\t\t<title>");


            
            #line 4 "..\..\Areas\DevelopeModule\Views\Message\MessageText.cshtml"
   Write(Model.Subject);

            
            #line default
            #line hidden
WriteLiteral("</title>\r\n\t</head>\r\n\t<body");

WriteLiteral(" style=\"background-color: rgb(222, 222, 222); font-family: arial;\"");

WriteLiteral(">\r\n\t\t<div");

WriteLiteral(" class=\"message\"");

WriteLiteral(" style=\"background: rgb(255, 255, 255) none repeat scroll 0% 0%; padding: 25px; f" +
"ont-size: 14px; width: 800px; margin: 0px auto;\"");

WriteLiteral(">\r\n");

WriteLiteral("\t\t  ");

            
            #line 7 "..\..\Areas\DevelopeModule\Views\Message\MessageText.cshtml"
     Write(Html.Raw(HttpUtility.HtmlEncode(Model.MessageText).Replace(System.Environment.NewLine, "<br />")));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t</div>\r\n\t</body>\r\n</html>\r\n");

        }
    }
}
