#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.Repository
{
    #line 4 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
    using Telnoren.CMS.Sites.Extension;
    
    #line default
    #line hidden
    using Telnoren.CMS.Sites.Extension.UI.TopToolbar;
    using Telnoren.CMS.Web;
    using Telnoren.Globalization;
    
    #line 8 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
    using Telnoren.Globalization.Resources;
    
    #line default
    #line hidden
    using Telnoren.Web.Mvc;
    using System;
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/Repository/ContentImport.cshtml")]
    public class ContentImport_view : System.Web.Mvc.WebViewPage<Elvavex.Models.ImportExport.ContentImportModel>
    {
        public ContentImport_view()
        {
        }
        public override void Execute()
        {
            
            #line 5 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
  
    ViewBag.Title = "Import text contentc";
    Layout = "~/Views/Shared/Blank.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n");

DefineSection("Panel", () => {

WriteLiteral("\r\n    <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n        <li>\r\n            <a");

WriteLiteral(" data-ajaxform=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 16 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
           Write(Html.IconImage("save"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 16 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                           Write("Save".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n        </li>\r\n\r\n");

            
            #line 19 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
         foreach (var toolbarGroup in ToolbarButtons.GetToolbarButtons(ViewContext.RequestContext))
        {
            
            #line default
            #line hidden
            
            #line 21 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
       Write(Html.Partial("_ToolbarGroupButtons", toolbarGroup));

            
            #line default
            #line hidden
            
            #line 21 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                                               
        }

            
            #line default
            #line hidden
WriteLiteral("\r\n        <li>\r\n            <a");

WriteAttribute("href", Tuple.Create(" href=\"", 572), Tuple.Create("\"", 632)
            
            #line 24 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
, Tuple.Create(Tuple.Create("", 579), Tuple.Create<System.Object, System.Int32>(Url.IsLocalUrl(ViewContext.RequestContext.GetRequestValue("return")) ? ViewContext.RequestContext.GetRequestValue("return") : ""
            
            #line default
            #line hidden
, 579), false)
);

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 26 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
           Write(Html.IconImage("cancel"));

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 26 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                             Write("Back".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n        </li>\r\n    </ul>\r\n");

});

WriteLiteral("<div");

WriteLiteral(" class=\"common-form\"");

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 34 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
   Write(ViewBag.Title);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n");

            
            #line 35 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
     using (Html.BeginForm())
    {
        
            
            #line default
            #line hidden
            
            #line 37 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
   Write(Html.ValidationSummary(true));

            
            #line default
            #line hidden
            
            #line 37 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                    
        
            
            #line default
            #line hidden
            
            #line 38 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
   Write(Html.HiddenFor(m => m.FolderName));

            
            #line default
            #line hidden
            
            #line 38 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                          
        
            
            #line default
            #line hidden
            
            #line 39 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
   Write(Html.HiddenFor(m => m.RepositoryName));

            
            #line default
            #line hidden
            
            #line 39 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                              
        
            
            #line default
            #line hidden
            
            #line 40 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
   Write(Html.HiddenFor(m => m.FileChecked));

            
            #line default
            #line hidden
            
            #line 40 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                          
WriteLiteral("        <table>\r\n            <tbody>\r\n                \r\n");

WriteLiteral("                ");

            
            #line 45 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
           Write(Html.DisplayFor(m => m.FolderName));

            
            #line default
            #line hidden
            
            #line 45 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                                
WriteLiteral("\r\n                \r\n");

WriteLiteral("                ");

            
            #line 47 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
           Write(Html.EditorFor(m => m.UpdateType));

            
            #line default
            #line hidden
            
            #line 47 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                                  
WriteLiteral("\r\n                \r\n");

WriteLiteral("                ");

            
            #line 49 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
           Write(Html.EditorFor(m => m.File, new { htmlAttributes = new { FileExtension = Model.FileExtension } }));

            
            #line default
            #line hidden
            
            #line 49 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
                                                                                       
WriteLiteral("\r\n                \r\n                \r\n                \r\n                \r\n\t            \r\n\r\n            </tbody>\r\n        </table>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"importOptions\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n                \r\n");

WriteLiteral("                \t");

            
            #line 60 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
           Write(Html.Partial("_ImportOptions"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t                \r\n                </div>\r\n");

            
            #line 63 "Areas/ElvavexModule/Views/Repository/ContentImport.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n<script>\r\n\r\n$(\"document\").ready(function(){\r\n\r\n    $(\'input[name=File]\').change(function(e) {\r\n\r\n\r\n              e.preventDefault();\r\n                var ajaxFormParam = {\r\n                    async: true,\r\n                    url:\'/ElvavexModule/repository/CheckImportFile\',\r\n                    beforeSend: function () {\r\n                        window.loading.show();\r\n                    },\r\n                    success: function (response, statusText, xhr, $form) {\r\n                        window.loading.hide();\r\n                        var data = $.parseJSON(response);\r\n                        if (data.Messages.length > 0) {\r\n\t\t\t\t\t        var str = data.Messages.join(\"<br />\");\r\n\t\t\t\t\t        window.info.show(str, data.Success);\r\n\t\t\t\t\t    }\r\n                        if (data.Success) {\r\n                        \t$(\'#importOptions\').html(\'\').show();\r\n                        \t$(data.Model).appendTo(\'#importOptions\');\r\n                        }\r\n                        \r\n                    },\r\n                    error: function () {\r\n                        window.loading.hide();\r\n                    }\r\n                };\r\n\r\n\r\n                var $self = $(this);\r\n                var formId = $self.data(\'ajaxform\');\r\n                var form = [];\r\n                if (formId != \'\') {\r\n                    form = $(\'#\' + formId);\r\n                }\r\n                if (form.length == 0) {\r\n                    form = $self.closest(\'form:not(:submit)\');\r\n                }\r\n                if (form.length == 0) {\r\n                    form = $(\'form:not(:submit)\').closest(\'form\');\r\n                }\r\n\r\n                $(\'.field-validation-error\').empty();\r\n                if (!form.valid()) {\r\n                    if (form.find(\'.tabs\').length) {\r\n                        var selector = \'input.input-validation-error,select.input-validation-error\';\r\n                        $(selector).parents(\'div.tab-content\')\r\n                                .each(function () {\r\n                                    var tab = $(this);\r\n                                    var li = $(\'a[href=\"#\' + tab.attr(\'id\') + \'\"]\')\r\n                                    .hide().show(\'pulsate\', {}, 100)\r\n                                    .show(\'highlight\', {}, 200)\r\n                                    .show(\'pulsate\', {}, 300)\r\n                                    .show(\'highlight\', {}, 400);\r\n                                });\r\n                    }\r\n                }\r\n                else {\r\n                    window.leaveConfirm.pass();\r\n                    var confirmMsg = $self.data(\'confirm\');\r\n                    if (confirmMsg) {\r\n                        if (!confirm(confirmMsg)) {\r\n                            return false;\r\n                        }\r\n                    }\r\n                    form.ajaxForm(ajaxFormParam);\r\n                    form.submit();\r\n                }\r\n\r\n    });\r\n\r\n});\r\n\r\n\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
