namespace Telnoren.Views.Precompiled.Views.Shared
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/AdminProgress.cshtml")]
    public class AdminProgress_view : System.Web.Mvc.WebViewPage<Develope.Models.TaskProgressModel>
    {


public AdminProgress_view()
        {
        }
        
        public override void Execute()
        {
WriteLiteral("\r\n");
 
	Layout = ViewBag.Layout??"~/Views/Shared/Site.cshtml";
	
	ViewBag.Title = Model.Title;

WriteLiteral("\r\n\r\n\r\n");


DefineSection("Panel", () => {

WriteLiteral("\r\n    <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n\r\n\t\t<li>\r\n\t\t\t<a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" class=\"continue\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(" >");

            
            #line 16 "..\..\Shared\AdminProgress.cshtml"
          Write(Develope.Helpers.DevelopeViewHelper.IconImage(Html, Develope.Helpers.IconImagePredefined.Next));

            
            #line default
            #line hidden

WriteLiteral(" ");

            
            #line 16 "..\..\Shared\AdminProgress.cshtml"
                                                                                                       Write(Telnoren.Globalization.LocalizeExtension.Localize("Continue"));

            
            #line default
            #line hidden

WriteLiteral("</a>\r\n\t\t</li>\r\n\r\n\t</ul>\r\n");


});

WriteLiteral("\r\n\r\n\r\n<div");

WriteAttribute("class", Tuple.Create(" class=\"", 412), Tuple.Create("\"", 477)
, Tuple.Create(Tuple.Create("", 420), Tuple.Create("block", 420), true)
, Tuple.Create(Tuple.Create(" ", 425), Tuple.Create("common-form", 426), true)
, Tuple.Create(Tuple.Create(" ", 437), Tuple.Create("progress-container", 438), true)
, Tuple.Create(Tuple.Create(" ", 456), Tuple.Create("progress-", 457), true)
, Tuple.Create(Tuple.Create("", 466), Tuple.Create<System.Object, System.Int32>(Model.Guid
, 466), false)
);

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");

            
            #line 29 "..\..\Shared\AdminProgress.cshtml"
                                                 Write(ViewBag.Title);

            
            #line default
            #line hidden

WriteLiteral("</h1>\r\n    \r\n    <div");

WriteLiteral(" class=\"loading\"");

WriteLiteral(">\r\n    \t<img");

WriteLiteral(" src=\"/Images/loading.gif\"");

WriteLiteral(">\r\n    </div>\t\r\n    <div");

WriteLiteral(" class=\"progress-info\"");

WriteLiteral(">\r\n");

WriteLiteral("    \t");

            
            #line 34 "..\..\Shared\AdminProgress.cshtml"
           Write(Model.Index);

            
            #line default
            #line hidden

WriteLiteral(" / ");

            
            #line 34 "..\..\Shared\AdminProgress.cshtml"
                                Write(Model.Count);

            
            #line default
            #line hidden

WriteLiteral("\r\n    </div>\t\r\n    \r\n    <div");

WriteLiteral(" class=\"cleaner\"");

WriteLiteral("></div>\r\n    \r\n    <div");

WriteLiteral(" class=\"description\"");

WriteLiteral(">");

            
            #line 38 "..\..\Shared\AdminProgress.cshtml"
                                         Write(Html.Raw(Model.Description));

            
            #line default
            #line hidden

WriteLiteral("</div>\r\n    \r\n    <div");

WriteLiteral(" class=\"progress-bar\"");

WriteLiteral(">\r\n    \t<div");

WriteLiteral(" class=\"progress\"");

WriteAttribute("style", Tuple.Create(" style=\"", 862), Tuple.Create("\"", 894)
, Tuple.Create(Tuple.Create("", 870), Tuple.Create("width:", 870), true)
, Tuple.Create(Tuple.Create(" ", 876), Tuple.Create<System.Object, System.Int32>(Model.Progress
, 877), false)
, Tuple.Create(Tuple.Create("", 892), Tuple.Create("%;", 892), true)
);

WriteLiteral("></div>\r\n    </div>\r\n    \r\n    <div");

WriteLiteral(" class=\"log\"");

WriteLiteral(">");

            
            #line 42 "..\..\Shared\AdminProgress.cshtml"
                                    Write(Html.Raw(Model.LogMessages));

            
            #line default
            #line hidden

WriteLiteral("</div>\r\n</div>\r\n\r\n<script>\r\n\r\n$(function() {\r\n  \r\n  var interval = setInterval(function() {\r\n  " +
"\t\t $.post(\"/DevelopeModule/Develope/Progress\", { guid: \'");

            
            #line 50 "..\..\Shared\AdminProgress.cshtml"
                                                                      Write(Model.Guid.ToString());

            
            #line default
            #line hidden

WriteLiteral("\' }, function (model) {\r\n         \t\r\n         \tif (!model) {\r\n\t\t\t\tclearInterval(i" +
"nterval);\r\n\t\t\t\t$(\'.progress-");

            
            #line 54 "..\..\Shared\AdminProgress.cshtml"
                              Write(Model.Guid);

            
            #line default
            #line hidden

WriteLiteral(" .loading\').hide();\r\n\t\t\t\t$(\'.progress-");

            
            #line 55 "..\..\Shared\AdminProgress.cshtml"
                              Write(Model.Guid);

            
            #line default
            #line hidden

WriteLiteral(" .description\').html(\"Progress was terminated.\");      \r\n\t\t\t\t\r\n\t\t\t\tafterFinish()" +
";\r\n\t\t\t\treturn;\r\n\t\t\t}\r\n         \t\r\n         \t$(\'.progress-");

            
            #line 59 "..\..\Shared\AdminProgress.cshtml"
                              Write(Model.Guid);

            
            #line default
            #line hidden

WriteLiteral(" .progress\').css(\'width\',model.Progress+\'%\');         \t\r\n\t\t\t$(\'.progress-");

            
            #line 60 "..\..\Shared\AdminProgress.cshtml"
                              Write(Model.Guid);

            
            #line default
            #line hidden

WriteLiteral(" .log\').html(model.LogMessages);         \t\r\n\t\t\t$(\'.progress-");

            
            #line 61 "..\..\Shared\AdminProgress.cshtml"
                              Write(Model.Guid);

            
            #line default
            #line hidden

WriteLiteral(" .description\').html(model.Description);         \t\r\n\t\t\t$(\'.progress-");

            
            #line 62 "..\..\Shared\AdminProgress.cshtml"
                              Write(Model.Guid);

            
            #line default
            #line hidden

WriteLiteral(" .progress-info\').html(\'\' + model.Index + \' / \' + model.Count);         \t\r\n\t\t\t\r\n\t\t" +
"\tif (model.Finished) {\r\n\t\t\t\tclearInterval(interval);\r\n\t\t\t\t$(\'.progress-");

            
            #line 66 "..\..\Shared\AdminProgress.cshtml"
                              Write(Model.Guid);

            
            #line default
            #line hidden

WriteLiteral(" .loading\').hide();\r\n\t\t\t\t\r\n\t\t\t\tafterFinish(model);\r\n\t\t\t\t\r\n\t\t\t\tif (model.R" +
"edirectUrl != \"\") {\r\n\t\t\t\t\tif (model.ContinueButton) {\r\n\t\t\t\t\t  $(\'a.continue" +
"\').show().attr(\'href\', model.RedirectUrl);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse {\r\n\t\t\t\t\t  " +
"window.location = model.RedirectUrl;\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t}\t\r\n         }" +
"); \r\n  \r\n  }, ");

            
            #line 77 "..\..\Shared\AdminProgress.cshtml"
Write(Model.RefreshInterval);

            
            #line default
            #line hidden

WriteLiteral(");\r\n  \r\n  \r\n  \r\n\r\n});\r\n\r\nfunction afterFinish(model) {\r\n");

WriteLiteral("\t");

            
            #line 86 "..\..\Shared\AdminProgress.cshtml"
Write(Html.Raw(Model.AfterEndScript));

            
            #line default
            #line hidden

WriteLiteral("\r\n}\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
