#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    #line 1 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
    using Develope.Web;
    
    #line default
    #line hidden
    
    #line 2 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
    using Telnoren.CMS.Web;
    
    #line default
    #line hidden
    
    #line 3 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    using System;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/MultiFiles.cshtml")]
    public class MultiFiles_view : System.Web.Mvc.WebViewPage<string>
    {
        public MultiFiles_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n\r\n\r\n\r\n<div>\r\n        <div");

WriteLiteral(" id=\"Files_Container\"");

WriteLiteral(" class=\"mediafile\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" id=\"Files\"");

WriteAttribute("name", Tuple.Create(" name=\"", 185), Tuple.Create("\"", 230)
            
            #line 13 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
, Tuple.Create(Tuple.Create("", 192), Tuple.Create<System.Object, System.Int32>(ViewData.TemplateInfo.HtmlFieldPrefix
            
            #line default
            #line hidden
, 192), false)
);

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value='", 245), Tuple.Create("\'", 261)
            
            #line 13 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
, Tuple.Create(Tuple.Create("", 253), Tuple.Create<System.Object, System.Int32>(Model
            
            #line default
            #line hidden
, 253), false)
);

WriteLiteral(" data-bind=\"value:fieldValue\"");

WriteLiteral("  />\r\n            <span");

WriteLiteral(" class=\"field-validation-valid\"");

WriteLiteral(" data-valmsg-for=\"Files\"");

WriteLiteral(" data-valmsg-replace=\"true\"");

WriteLiteral("></span>\r\n            <ul");

WriteLiteral(" class=\"clearfix old-items\"");

WriteLiteral(">\r\n                <!-- ko foreach:data -->\r\n                  <!-- ko if: isImage -->\r\n                  <li");

WriteLiteral(" class=\"img\"");

WriteLiteral(">\r\n                      <span");

WriteLiteral(" class=\"preview\"");

WriteLiteral("></span>\r\n                      <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-bind=\"click: $parent.removeItem\"");

WriteLiteral(">");

            
            #line 19 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
                                                                             Write(Html.IconImage("minus small"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                      <img");

WriteLiteral(" data-bind=\"attr:{src:Url}\"");

WriteLiteral(" height=\"100\"");

WriteLiteral(" width=\"150\"");

WriteLiteral(" style=\"cursor:pointer;\"");

WriteLiteral("onclick=\"window.open($(this).attr(\'src\'));\"");

WriteLiteral(">\r\n                  </li>\r\n                  <!-- /ko -->\r\n                  <!-- ko ifnot: isImage -->\r\n                  <li>\r\n                      <span");

WriteLiteral(" class=\"noimg\"");

WriteLiteral(" data-bind=\"text:FileName, attr:{ url: Url}\"");

WriteLiteral(" style=\"cursor:pointer;\"");

WriteLiteral(" onclick=\"window.open($(this).attr(\'url\'));\"");

WriteLiteral("></span>\r\n                      <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-bind=\"click: $parent.removeItem\"");

WriteLiteral(">");

            
            #line 28 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
                                                                             Write(Html.IconImage("minus small"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                  </li>\r\n                  <!-- /ko -->\r\n                <!-- /ko -->\r\n                \r\n\r\n            </ul>\r\n            <div");

WriteLiteral(" class=\"cleaner\"");

WriteLiteral("></div>\r\n            \r\n            <!-- ko if: files().length > 0 -->\r\n              <div");

WriteLiteral(" class=\"new-files\"");

WriteLiteral(">NovÄ› pÅ™idanÃ© soubory:</div>\r\n            <!-- /ko -->\r\n            <ul");

WriteLiteral(" class=\"clearfix new-items\"");

WriteLiteral(" data-bind=\"foreach:files\"");

WriteLiteral(">\r\n                <li>\r\n                    <input");

WriteLiteral(" type=\"file\"");

WriteAttribute("name", Tuple.Create(" name=\"", 1746), Tuple.Create("\"", 1791)
            
            #line 45 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
, Tuple.Create(Tuple.Create("", 1753), Tuple.Create<System.Object, System.Int32>(ViewData.TemplateInfo.HtmlFieldPrefix
            
            #line default
            #line hidden
, 1753), false)
);

WriteLiteral(" />\r\n                    <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-bind=\"click: $parent.removeFile\"");

WriteLiteral(">");

            
            #line 46 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
                                                                        Write(Html.IconImage("minus small"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                </li>\r\n                \r\n            </ul>\r\n            <a");

WriteLiteral(" class=\"action add\"");

WriteLiteral(" data-bind=\"click:$data.addFile\"");

WriteLiteral(">");

            
            #line 50 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
                                                                       Write(Html.IconImage("plus small"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            \r\n        </div>\r\n        <script>\r\n        //var debugModel1" +
";\r\n        \r\n            $(function () {\r\n                function MultiFile_ViewMo" +
"del(initValue) {\r\n                    var self = this;\r\n                    functio" +
"n getFileName(url) {\r\n                        return _.last(url.split(\'/\'));\r\n    " +
"                }\r\n                    function isImage(url) {\r\n                      " +
"  return /.jpg$|.png$|.gif$|.bmp$|.jpeg$/i.test(url);\r\n                    }\r\n       " +
"             var items = [];\r\n                    _.each(initValue.split(\'|\'), functi" +
"on (item) {\r\n                        if (item != \'\') {\r\n                            items" +
".push({ Url: item, FileName: getFileName(item), isImage: isImage(item) });\r\n            " +
"            }\r\n                    });\r\n                    self.data = ko.observableA" +
"rray(items);\r\n                    self.data.sort();\r\n                    self.remove" +
"Item = function () {\r\n                        self.data.remove(this);\r\n                " +
"    };\r\n\r\n                    self.fieldValue = ko.computed(function () {\r\n              " +
"          var urls = [];\r\n                        _.each(this.data(), function (item) " +
"{\r\n                            urls.push(item.Url);\r\n                        });\r\n     " +
"                   return urls.join(\'|\');\r\n                    }, this);\r\n\r\n                " +
"    self.files = ko.observableArray([]);\r\n                    self.addFile = functi" +
"on () {\r\n                        self.files.push({});\r\n                    };\r\n        " +
"            self.removeFile = function () {\r\n                        self.files.remov" +
"e(this);\r\n                    };\r\n                }\r\n                var multiFileView" +
"Model = new MultiFile_ViewModel(\'");

            
            #line 99 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MultiFiles.cshtml"
                                                          Write(Html.Raw(HttpUtility.JavaScriptStringEncode((Model ?? "").Replace("~/", Url.Content("~/")))));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n                //debugModel1 = multiFileViewModel;\r\n                var multiFi" +
"leTemplate = $(\'#Files_Container\');\r\n                ko.applyBindings(multiFileView" +
"Model, multiFileTemplate[0]);             \r\n            });\r\n        </script>\r\n  " +
"      \r\n</div>        \r\n\r\n");

        }
    }
}
#pragma warning restore 1591
