namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.MediaContent {
    using System;
    
    #line 1 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
    using Telnoren.Web.Mvc;
    
    #line default
    #line hidden
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
    using Telnoren.CMS.Sites.Models;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
    using Elvavex.Cms.Config;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
    
    #line default
    #line hidden
    using Microsoft.CSharp.RuntimeBinder;
    
    #line 5 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
    using Telnoren.CMS.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
    using Telnoren.Globalization;
    
    #line default
    #line hidden
    using System.Web.Mvc.Html;
    using System.Web.WebPages.Instrumentation;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/MediaContent/Html5Uploader.cshtml")]
    public class Html5Uploader_view : System.Web.Mvc.WebViewPage<dynamic> {

#line hidden
public Html5Uploader_view() {
}
private bool IsReturnUrlAllowed(string url)
{
    if (string.IsNullOrEmpty(url) || Url.IsLocalUrl(url))
    {
        return true;
    }
    Uri uri;
    return Uri.TryCreate(url, UriKind.Absolute, out uri)
        && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
        && Request.Url != null
        && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
}
public override void Execute() {

 
    ViewBag.Title = "Upload souborů: ".Localize();
    ViewBag.BlankLayout = true;
    
#line default
#line hidden

    
#line 12 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
  
    Layout = "~/Views/Shared/ElvavexLayout.cshtml";

    
#line default
#line hidden

    
#line 13 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
  
    var backUrl = ViewContext.RequestContext.GetRequestValue("return");
    if (!IsReturnUrlAllowed(backUrl))
    {
        backUrl = null;
    }
    string folderName = ViewContext.RequestContext.GetRequestValue("FolderName");

    
#line default
#line hidden

    
#line 17 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
  
    IConfig config = ViewBag.Config;
    if (config != null)
    {
        folderName = config.InlineEditTitle;
    }

    
#line default
#line hidden
WriteLiteral("\r\n");

DefineSection("ScriptCSS", 
() => {
WriteLiteral("\r\n    <script");

WriteAttribute("src", Tuple.Create(" src=\"", 523), Tuple.Create("\"", 597)
, Tuple.Create(Tuple.Create("", 529), Tuple.Create<System.Object, System.Int32>(Url.Content("~/Scripts/html5uploader/vendor/jquery.ui.widget.js"), 529), false)
);

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral("></script>\r\n    <script");

WriteAttribute("src", Tuple.Create(" src=\"", 644), Tuple.Create("\"", 718)
, Tuple.Create(Tuple.Create("", 650), Tuple.Create<System.Object, System.Int32>(Url.Content("~/Scripts/html5uploader/jquery.iframe-transport.js"), 650), false)
);

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral("></script>\r\n    <script");

WriteAttribute("src", Tuple.Create(" src=\"", 765), Tuple.Create("\"", 833)
, Tuple.Create(Tuple.Create("", 771), Tuple.Create<System.Object, System.Int32>(Url.Content("~/Scripts/html5uploader/jquery.fileupload.js"), 771), false)
);

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral("></script>\r\n");

}
);

DefineSection("Panel", 
() => {
WriteLiteral("\r\n    <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n        <li>\r\n            <a");

WriteLiteral(" id=\"cancelBtn\"");

WriteAttribute("href", Tuple.Create(" href=\"", 956), Tuple.Create("\"", 971)
, Tuple.Create(Tuple.Create("", 963), Tuple.Create<System.Object, System.Int32>(backUrl, 963), false)
);

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 39 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
           Write(Html.IconImage("cancel"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 39 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
                               Write("Zpět".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n        </li>\r\n    </ul>\r\n");

}
);

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"block file-uploader\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"topbar clearfix\"");

WriteLiteral(">\r\n        <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

Write(Html.Raw(ViewBag.Title));

WriteLiteral("\r\n            <strong>");

            
            #line 48 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
               Write(folderName);

            
            #line default
            #line hidden
WriteLiteral("</strong>\r\n        </h1>  \r\n    </div>\r\n    \r\n    \r\n    \r\n    <div");

WriteLiteral(" class=\"admin-o\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"dropzone\"");

WriteLiteral(" class=\"dropzone\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 61 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
       Write("Přetáhněte soubory sem".Localize());

            
            #line default
            #line hidden
WriteLiteral("<br />\r\n");

WriteLiteral("            ");

            
            #line 62 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
       Write("nebo".Localize());

            
            #line default
            #line hidden
WriteLiteral("\r\n            <br />\r\n            <br />\r\n            <a");

WriteLiteral(" class=\"button upload\"");

WriteLiteral(">");

            
            #line 65 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
                                      Write("Vyberte soubory v počítači".Localize());

            
            #line default
            #line hidden
WriteLiteral("\r\n                <span>\r\n                    <input");

WriteLiteral(" id=\"fileupload\"");

WriteLiteral(" type=\"file\"");

WriteLiteral(" name=\"files[]\"");

WriteLiteral(" data-url=\"");

            
            #line 67 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
                                                                    Write(Url.Action("Create", ViewContext.RequestContext.AllRouteValues()));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" multiple /></span>\r\n            </a>\r\n        </div>\r\n        <ul");

WriteLiteral(" class=\"file-list\"");

WriteLiteral(" id=\"statusTemplate\"");

WriteLiteral(" data-bind=\"foreach: files\"");

WriteLiteral(">\r\n            <li>\r\n                <span");

WriteLiteral(" class=\"left\"");

WriteLiteral(" data-bind=\"text: filename\"");

WriteLiteral("></span>               \r\n                <!-- ko if: progress() > 0 -->\r\n                <span");

WriteLiteral(" class=\"right progress\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"value\"");

WriteLiteral(" data-bind=\"text: progress().toString()+'%'\"");

WriteLiteral("></span>\r\n                    <span");

WriteLiteral(" class=\"bar\"");

WriteLiteral(" data-bind=\"style: {width:progress().toString()+'%'}\"");

WriteLiteral("></span>\r\n                </span>\r\n                <!-- /ko -->\r\n                \r\n            </li>\r\n        </ul>\r\n    </div>\r\n</div>\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $(function () {\r\n    \r\n");

            
            #line 92 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
         if ((ViewContext.RequestContext.GetRequestValue("TargetToParent") ?? "").ToLower() == "true")
        {

            
            #line default
            #line hidden
WriteLiteral("        ");

WriteLiteral("\r\n            $(\'#cancelBtn\').click(function () {\r\n                $.popContext" +
".getCurrent().close();\r\n            }); \r\n        ");

WriteLiteral("\r\n");

            
            #line 97 "..\..\Areas\ElvavexModule\Views\MediaContent\Html5Uploader.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("\r\n        function FileListViewModel() {\r\n            // Data\r\n            var" +
" self = this;\r\n            self.files = ko.observableArray([]);\r\n        }\r\n   " +
"     var model = new FileListViewModel();\r\n        ko.applyBindings(model, $(\'#" +
"statusTemplate\')[0]);\r\n        \r\n        var files = 0;\r\n\r\n        $(\'#fileupl" +
"oad\').fileupload({\r\n            autoUpload: true,\r\n            dropZone: $(\'#dropzo" +
"ne\'),\r\n            dataType: \'json\',\r\n\r\n            add: function (e, data) {\r\n       " +
"         files++;\r\n                $.each(data.files, function (index, file) {\r\n   " +
"                 var fileModel = { filename: ko.observable(file.name), progress:" +
" ko.observable(0), editUrl: ko.observable(\'\') };\r\n                    file.fileMode" +
"l = fileModel;\r\n                    model.files.push(fileModel);\r\n                " +
"});\r\n                data.submit();\r\n            },\r\n            progress: function" +
" (e, data) {\r\n                var progress = parseInt(data.loaded / data.total * 1" +
"00, 10);\r\n                data.files[0].fileModel.progress(progress);\r\n            " +
"},\r\n            onComplete: function (e, data) {\r\n                data.files[0].fil" +
"eModel.progress(100);\r\n            },\r\n            done: function (e, data) {\r\n " +
"               data.files[0].fileModel.progress(100);\r\n                data.files[" +
"0].fileModel.editUrl(data.result.RedirectUrl);\r\n                $(\'a.dialog-link\').u" +
"nbind(\'click\').one(\'click\', function (e) {\r\n                    e.preventDefault();\r" +
"\n                    var handle = $(this).pop({\r\n                        width: 800," +
"\r\n                        height: 580,\r\n                        frameHeight: \"100%" +
"\",\r\n                        popupOnTop: true,\r\n                        dialogClass: \'ifram" +
"e-dialog\',\r\n                        onclose: function () {\r\n                        }" +
"\r\n                    }).click();\r\n                });\r\n                \r\n      " +
"        files--;\r\n              if (files == 0) {  \r\n                // close and " +
"back\r\n                $(\'#cancelBtn\').get(0).click();\r\n              } \r\n        " +
"    }\r\n        });\r\n    });\r\n</script>\r\n");

}
}
}
