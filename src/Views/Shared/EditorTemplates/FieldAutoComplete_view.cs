#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc.Html;
    
    #line 1 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Telnoren.Extensions;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Telnoren.Globalization;
    
    #line 3 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Telnoren.Web;
    
    #line 4 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Telnoren.Web.Mvc;
    
    #line 5 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Elvavex.Helpers;
    
    #line 6 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Telnoren.Web.Mvc.Html;
    
    #line 7 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Telnoren.Web.Url;
    
    #line 8 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Elvavex.HtmlModel;
    
    #line 9 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    
    #line 10 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using System.Dynamic;
    
    #line 11 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Telnoren.Extensions;
    
    #line 12 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using DiffPlex;
    
    #line 13 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using DiffPlex.DiffBuilder;
    
    #line 14 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using DiffPlex.DiffBuilder.Model;
    
    #line 15 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using System.Web.UI;
    
    #line 16 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
    using Telnoren.Web.Mvc;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/FieldAutoComplete.cshtml")]
    public class FieldAutoComplete_view : System.Web.Mvc.WebViewPage<object>
    {
#line hidden
        
        public override void Execute()
        {
WriteLiteral("\r\n");


        #line 2 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
  
    Layout = ViewBag.Layout ?? "_TR.cshtml";
    ViewData.TemplateInfo.HtmlFieldPrefix = ViewData.TemplateInfo.HtmlFieldPrefix.Replace(this.ViewData.ModelMetadata.PropertyName, "").Trim('.');
    var name = this.ViewData["name"] == null ? this.ViewData.ModelMetadata.PropertyName : this.ViewData["name"].ToString();
    var id = ViewData.TemplateInfo.GetFullHtmlFieldId(name);
    var htmlAttributes = Html.GetUnobtrusiveValidationAttributes(name, ViewData.ModelMetadata).Merge(ViewData.ModelMetadata.AdditionalValues, true);
    var viewBagAttributes = ViewBag.HtmlAttributes;
    if (viewBagAttributes != null)
    {
        if (viewBagAttributes is IDictionary<string, object>)
        {
            htmlAttributes.Merge((IDictionary<string, object>)viewBagAttributes, false);
        }
        else
        {
            htmlAttributes.Merge(new System.Web.Routing.RouteValueDictionary(viewBagAttributes), false);
        }
    }

    string strvalue = ViewData.ModelMetadata.GetDisplayValue(Model);

#line default
#line hidden
WriteLiteral("\r\n\r\n");


#line 39 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
 Write(Html.HiddenFieldsForAutocomplete(ViewData.ModelMetadata, Model));

#line default
#line hidden
WriteLiteral("\r\n\r\n<input type=\"text\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1176), Tuple.Create("\"", 1197)
            
            #line 41 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
, Tuple.Create(Tuple.Create("", 1184), Tuple.Create<System.Object, System.Int32>(strvalue
            
            #line default
            #line hidden
, 1184), false)
);

WriteAttribute("id", Tuple.Create(" id=\"", 1198), Tuple.Create("\"", 1214)
            
            #line 41 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
, Tuple.Create(Tuple.Create("", 1203), Tuple.Create<System.Object, System.Int32>(id
            
            #line default
            #line hidden
, 1203), false)
, Tuple.Create(Tuple.Create("", 1208), Tuple.Create("_input", 1208), true)
);

WriteLiteral(" class=\"long ui-autocomplete-input\" autocomplete=\"off\" />\r\n");


#line 42 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
Write(Html.Hidden(name, Model, htmlAttributes));

#line default
#line hidden
WriteLiteral("\r\n\r\n");


#line 44 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
 Write(Html.ValidationMessage(this.ViewData.ModelMetadata, new { name = this.ViewData["name"] }));

#line default
#line hidden
WriteLiteral("\r\n");


#line 45 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
 if (!string.IsNullOrEmpty(ViewData.ModelMetadata.Description))
{

#line default
#line hidden
WriteLiteral("    <em");

WriteLiteral(" class=\"tip\"");

WriteLiteral(">");


#line 46 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                                                        Write(Html.Raw(ViewData.ModelMetadata.Description.Localize()));

#line default
#line hidden
WriteLiteral("</em>\r\n");


#line 47 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
}

#line default
#line hidden
WriteLiteral(@"<script>
    function formSerialize() {
        if ($('#");


#line 49 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
           Write(id);

#line default
#line hidden
WriteLiteral("_input\').parents(\'form\').length > 0)\r\n          return $(\'#");


#line 50 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
             Write(id);

#line default
#line hidden
WriteLiteral("_input\').parents(\'form\').serialize();\r\n          \r\n        return \'\';  \r\n    }\r\n    \r\n    $(function () {\r\n        \r\n          \r\n        $(\'#");


#line 57 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
        Write(id);

#line default
#line hidden
WriteLiteral("_input\').autocomplete({\r\n                    /*\r\n                    source: \'");


#line 59 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                         Write(Html.Raw(Url.Action("AutoComplete", "Elvavex", ViewContext.RequestContext.AllRouteValues().Merge("Area", "ElvavexModule").Merge("propertyName", ViewData.ModelMetadata.PropertyName).Merge("modelType", ViewData.ModelMetadata.ContainerType.FullName))));

#line default
#line hidden
WriteLiteral("\',*/\r\n                     source: function (request, response) {\r\n                    " +
"    $.ajax({\r\n                            type: \"POST\",\r\n                            url:" +
"\'");


#line 67 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                                         Write(Html.Raw(System.Web.HttpUtility.JavaScriptStringEncode(Url.Action("AutoComplete", "Elvavex", ViewContext.RequestContext.AllRouteValues().Merge("Area", "ElvavexModule").Merge("propertyName", ViewData.ModelMetadata.PropertyName).Merge("modelType", ViewData.ModelMetadata.ContainerType.FullName)))));

#line default
#line hidden
WriteLiteral(@"',
                            data: {
                                term:request.term,
                                form: formSerialize()
                            },
                            success: response,
                            dataType: 'json'
                        });
                    },
                    focus: function( event, ui ) {
                        $( ""#");


#line 79 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                           Write(id);

#line default
#line hidden
WriteLiteral("_input\" ).val( ui.item.label );\r\n                        return false;\r\n       " +
"               },\r\n                     select: function( event, ui ) {\r\n          " +
"              $( \"#");


#line 82 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                               Write(id);

#line default
#line hidden
WriteLiteral("_input\" ).val( ui.item.label );\r\n                        $( \"#");


#line 83 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                          Write(id);

#line default
#line hidden
WriteLiteral("\" ).val( ui.item.value );\r\n                    return false;\r\n                 " +
"   }  \r\n                });\r\n                \r\n");


#line 88 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                 if(!ViewData.ModelMetadata.IsRequired)
                {

#line default
#line hidden
WriteLiteral("            ");

WriteLiteral("\r\n            \r\n       $(\'#");


#line 91 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
      Write(id);

#line default
#line hidden
WriteLiteral("_input\').change(function() {\r\n          if ($(this).val() == \'\')\r\n            $( \"#" +
"");


#line 93 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                Write(id);

#line default
#line hidden
WriteLiteral("\" ).val( \'\' );\r\n       });\r\n            \r\n            ");


#line 95 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                       WriteLiteral("\r\n");


#line 96 "..\..\Views\Shared\EditorTemplates\FieldAutoComplete.cshtml"
                     }

#line default
#line hidden
WriteLiteral("            });\r\n</script>\r\n");


        }
    }
}
#pragma warning restore 1591
