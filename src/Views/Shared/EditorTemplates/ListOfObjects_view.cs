namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    #line 3 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
    using Develope.Models.Metadata;
    
    #line default
    #line hidden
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
    using Develope;
    using Develope.Helpers;
    using Telnoren.CMS.Web;
    using Telnoren.Web.Script.Serialization;
    using Telnoren.Globalization;

    
    #line 1 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/ListOfObjects.cshtml")]
    public class ListOfObjects_view : System.Web.Mvc.WebViewPage<System.Collections.IEnumerable>
    {
        public ListOfObjects_view()
        {
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
  
    Layout = ViewBag.Layout ?? "_NoLabel.cshtml";

	// Prefix
	string HtmlFieldPrefix = ViewData.TemplateInfo.HtmlFieldPrefix;
	
	if (ViewBag.FullPropertyName != null)
	{
		HtmlFieldPrefix = ViewBag.FullPropertyName.ToString();
	}

	// Property name
	
	string PropertyName = ViewData["name"] == null ? ViewData.ModelMetadata.PropertyName : ViewData["name"].ToString();
	
	// Div name
	string divName = HtmlFieldPrefix.Replace(".","_") + "_Editor";
	
    // model
    ModelMetadata itemMetadata = MetadataHelper.GetGenericItemMetadata(ViewData.ModelMetadata);
    var propertiesMetadata = itemMetadata.Properties;

    // editors
    Dictionary<string, EditorInfo> editors = MetadataHelper.GetEditors(itemMetadata);
    
    // model
    var defaultItem = Activator.CreateInstance( itemMetadata.ModelType ); 
    
    // model.BlankItem
    ViewBag.BlankItem = defaultItem;
    

    Dictionary<string, object> htmlAttributes = new Dictionary<string, object>();
    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n<tr><td>\r\n\r\n");

WriteLiteral("\r\n<input type=\"hidden\"");

WriteLiteral(" name=\"");

            
            #line 86 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                Write(HtmlFieldPrefix);

            
            #line default
            #line hidden
WriteLiteral("._ListOfObjects\"");

WriteLiteral(" value=\"");

            
            #line 86 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                                                                  Write((Model == null ? ViewData.ModelMetadata.ModelType : Model.GetType()).AssemblyQualifiedName);

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n\r\n<table");

WriteLiteral(" class=\"");

            
            #line 88 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                   Write("property-" + PropertyName.ToLower());

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" id=\"");

            
            #line 88 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                                                         Write(divName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n    <thead");

WriteLiteral(" data-bind=\"visible: data().length > 0\"");

WriteLiteral(">\r\n        <tr>\r\n");

            
            #line 91 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
            
            
            #line default
            #line hidden
            
            #line 91 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
             foreach (var item in editors)
            {
                if (item.Value.DisplayAttribute.Editable)
                {
            
            #line default
            #line hidden
WriteLiteral("\t        \t<th>\r\n");

WriteLiteral("\t        \t\t");

            
            #line 95 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
       Write(item.Value.Label);

            
            #line default
            #line hidden
WriteLiteral("\r\n\t            </th>\r\n");

            
            #line 97 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                }
            }
            
            
            #line default
            #line hidden
WriteLiteral("        \t\r\n        </tr>\r\n    </thead>\r\n\r\n    \r\n    <tbody");

WriteLiteral(" data-bind=\"foreach: data\"");

WriteLiteral(">\r\n        <tr>\r\n        \r\n        \t\r\n");

            
            #line 106 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
            
            
            #line default
            #line hidden
            
            #line 106 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
             foreach (var item in editors)
            {
                if (item.Value.DisplayAttribute.Editable)
                {
                    ViewData["propertyMetadata"] = item.Value.Metadata;
            
            
            #line default
            #line hidden
            
            #line 110 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
               Write(Html.Partial( "EditorTemplates/_ListOfObjectsItem", defaultItem));

            
            #line default
            #line hidden
            
            #line 110 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                                                   
                }
            }
            
            
            #line default
            #line hidden
WriteLiteral("        \r\n        \t <td>\r\n                <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-bind=\"click: $parent.removeItem\"");

WriteLiteral(">");

            
            #line 116 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                                                                                  Write(Html.IconImage("minus"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </td>\r\n           \r\n        </tr>\r\n    </tbody>\r\n    <tfoot>\r\n        <tr>\r\n            <td>\r\n            \t<a");

WriteLiteral(" data-bind=\"click: $data.addItem\"");

WriteLiteral(" class=\"action\"");

WriteLiteral("><img");

WriteLiteral(" src=\"/Images/invis.gif\"");

WriteLiteral(" class=\"icon plus\"");

WriteLiteral("></a>\r\n            </td>\r\n        </tr>\r\n    </tfoot>\r\n</table>\r\n");

WriteLiteral("</td></tr>\r\n\r\n");

            
            #line 129 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
if (!string.IsNullOrEmpty(ViewData.ModelMetadata.Description))
{ 
    
    
    #line default
    #line hidden
WriteLiteral("    <em");

WriteLiteral(" class=\"tip\"");

WriteLiteral(">");

            
            #line 131 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                      Write(Html.Raw(ViewData.ModelMetadata.Description.Localize(string.Empty)));

            
            #line default
            #line hidden
WriteLiteral("</em>\r\n");

            
            #line 132 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 134 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
  
    // json string of current list.
    string modelScript = Model == null ? "[]" : JsonHelper.ToJSON(Model);

    
    #line default
    #line hidden
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n\tvar debugListOfObjects;\r\n\r\n    $(function () {\r\n    \r\n        // custom b" +
"inding\r\n        ko.bindingHandlers.bindListEdit = {\r\n            update: func" +
"tion(element, valueAccessor, allBindings, viewModel, bindingContext) {\r\n   " +
"             // This will be called when the binding is first applied to an" +
" element\r\n                // Set up any initial state, event handlers, etc. h" +
"ere\r\n                \r\n                var propName = valueAccessor();\r\n     " +
"           var propFullName = bindingContext.$root.getPrefixFieldName(binding" +
"Context.$index()) + propName; \r\n                // prefix\r\n                if " +
"(allBindings().bindListPrefix)\r\n                \tpropFullName = bindingConte" +
"xt.$root.getPrefixFieldName(bindingContext.$parentContext.$index()) + allBind" +
"ings().bindListPrefix + \'.\' + propName;\r\n                \t\r\n                v" +
"ar editor = $(element);   \r\n                var value = ko.utils.unwrapObserv" +
"able(bindingContext.$data); //[propName];   \r\n\t\t\t\tvar props = propName.split(" +
"\'.\');\r\n\t                for (var i=0;i<props.length;i++) {\r\n\t                \t" +
"value = ko.utils.unwrapObservable(value[props[i]]);\r\n\t\t\t\t\t}                " +
"\r\n                \t\r\n                // hidden editor\r\n                if (al" +
"lBindings().hiddenEditor) {\r\n                  var hidden = editor.parent()" +
".find(\'input[type=hidden]\');                      \r\n                  \r\n     " +
"             if (editor.is(\'input[type=checkbox]\')) {\r\n                    " +
"editor.attr(\'checked\',value).attr(\'name\',propFullName);\r\n                    h" +
"idden.attr(\'name\',propFullName).attr(\'id\',propFullName); \r\n                   " +
" // dont set editor\r\n                    hidden = null;   \r\n                  " +
"}\r\n\r\n                  editor = hidden;\r\n                }\r\n                \r" +
"\n                if (editor) {\r\n                  if (editor.is(\'input[type=fi" +
"le]\')) {\r\n                    // dont bind value\r\n                    editor.v" +
"al(\'\').attr(\'data-file\',value);\r\n                    value = \'\';              " +
"    \r\n                  }\r\n                  \r\n                  // bind editor" +
" (or hidden)\r\n                  editor.attr(\'name\',propFullName).attr(\'id\',propFul" +
"lName);\r\n                  editor.val(value);\r\n                }\r\n             " +
"   \r\n                \r\n                // filestyle init\r\n                if (a" +
"llBindings().fileEditor) {\r\n                  editor.filestyle();\r\n           " +
"       editor.parents(\'td:first\').find(\'input[type=text]\').val(ko.utils.unwrapObservable(bindingContext." +
"$data[propName]));\r\n                }\r\n                \r\n                // valida" +
"tion message\r\n                $(element).parent().find(\'span[data-valmsg-for]\'" +
").attr(\'data-valmsg-for\',propFullName);\r\n                \r\n                // hi" +
"de label\r\n                if (allBindings().hideLabel)\r\n                  $(e" +
"lement).parent().find(\'label\').hide();\r\n                                  \r\n   " +
"         }\r\n        };\r\n        \r\n\r\n        function AppViewModel() {\r\n       " +
"     var self = this;\r\n\r\n            self.data = ko.mapping.fromJS(");

            
            #line 201 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                                     Write(Html.Raw(modelScript));

            
            #line default
            #line hidden
WriteLiteral(");\r\n            self.data.subscribe(function (newValue) {\r\n                " +
"$(\'textarea\').autosize({ className: \'autoresize\' });\r\n            });\r\n\r\n   " +
"         self.addItem = function () {\r\n                self.data.push( ");

            
            #line 206 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                           Write(Html.Raw(JsonHelper.ToJSON(defaultItem)));

            
            #line default
            #line hidden
WriteLiteral(" ); // itemMetadata.JsonOfNewItem() ) );\r\n                $(\'textarea\')." +
"autosize({ className: \'autoresize\' });\r\n                \r\n                //" +
" reinit validator\r\n                $(\'form\').removeData(\"validator\");\r\n           " +
"     $(\'form\').removeData(\"unobtrusiveValidation\");\r\n                $.valida" +
"tor.unobtrusive.parse(\'form\');\r\n            };\r\n\r\n            self.removeItem =" +
" function () {\r\n                self.data.remove(this);\r\n            };\r\n\r\n " +
"           var namePrefix = \'");

            
            #line 216 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                        Write(HtmlFieldPrefix);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n            self.getPrefixFieldName = function (index) {\r\n          " +
"      return namePrefix + \'[\' + (index) + \'].\';\r\n            };\r\n        }" +
"\r\n        var $template = $(\'#");

            
            #line 220 "..\..\Views\Shared\EditorTemplates\ListOfObjects.cshtml"
                     Write(divName);

            
            #line default
            #line hidden
WriteLiteral("\');\r\n        var model = new AppViewModel();\r\n        debugListOfObjects " +
"= model;\r\n        $template.data(\"KO_ViewModel\", model);\r\n        ko.apply" +
"Bindings(model, $template[0]);\r\n        $(\'textarea\').autosize({ className:" +
" \'autoresize\' });\r\n    });\r\n</script>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
