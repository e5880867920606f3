#pragma warning disable 1591
namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Instrumentation;
    using Telnoren.Extensions;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc;
    using Telnoren.Web.Mvc.Html;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/FileInLIst.cshtml")]
    public class FileInLIst_view : System.Web.Mvc.WebViewPage<dynamic> {
#line hidden

        public FileInLIst_view() {
        }
        public override void Execute() {
        
        #line 1 "..\..\Views\Shared\EditorTemplates\FileInLIst.cshtml"
  
    Layout = ViewBag.Layout ?? "_TR.cshtml";

#line default
#line hidden

        
        #line 4 "..\..\Views\Shared\EditorTemplates\FileInLIst.cshtml"
 
    ViewData.TemplateInfo.HtmlFieldPrefix = ViewData.TemplateInfo.HtmlFieldPrefix.Replace(ViewData.ModelMetadata.PropertyName, "").Trim('.');
    
    string name = ViewData["name"] == null ? ViewData.ModelMetadata.PropertyName : ViewData["name"].ToString();
    IDictionary<string, object> attributes = Telnoren.Extensions.DictionaryExtensions.Merge(Html.GetUnobtrusiveValidationAttributes(name, ViewData.ModelMetadata) , ViewData.ModelMetadata.AdditionalValues, true);   
     var htmlAttributes = ViewBag.HtmlAttributes;
     if (htmlAttributes != null)
     {
         if (htmlAttributes is IDictionary<string, object>)
             Telnoren.Extensions.DictionaryExtensions.Merge(attributes, (IDictionary<string, object>)htmlAttributes, false);
         else
             Telnoren.Extensions.DictionaryExtensions.Merge(attributes, new System.Web.Routing.RouteValueDictionary(htmlAttributes), false);
     }         
    
#line default
#line hidden
WriteLiteral("\r\n<input");

WriteLiteral(" type=\"file\"");

WriteAttribute("name", Tuple.Create(" name=\"", 900), Tuple.Create("\"", 920)
, Tuple.Create(Tuple.Create("", 907), Tuple.Create<System.Object, System.Int32>(name
, 907), false)
);

WriteLiteral(" ");

#line 19 "..\..\Views\Shared\EditorTemplates\FileInLIst.cshtml"
Write(Html.GenerateHtmlAttributes(attributes));

#line default
#line hidden
WriteLiteral("/>\r\n");

#line 20 "..\..\Views\Shared\EditorTemplates\FileInLIst.cshtml"
Write(Html.ValidationMessage(ViewData.ModelMetadata, new{ key=ViewData["name"]}));

#line default
#line hidden
WriteLiteral("\r\n");

#line 21 "..\..\Views\Shared\EditorTemplates\FileInLIst.cshtml"
 if(!string.IsNullOrEmpty(ViewData.ModelMetadata.Description)){
#line default
#line hidden
WriteLiteral("    <em");

WriteLiteral(" class=\"tip\"");

WriteLiteral(">");

#line 22 "..\..\Views\Shared\EditorTemplates\FileInLIst.cshtml"
                                          Write(Html.Raw(Telnoren.Globalization.LocalizeExtension.Localize(ViewData.ModelMetadata.Description, "")));

#line default
#line hidden
WriteLiteral("</em>\r\n");

#line 23 "..\..\Views\Shared\EditorTemplates\FileInLIst.cshtml"
}
#line default
#line hidden

        }
    }
}
#pragma warning restore 1591
