#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    #line 1 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
    using Develope.Helpers;

    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Develope.Models.Controls;
    
    #line 2 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
    using Develope.Models.Metadata;
    
    #line default
    #line hidden
    using Telnoren.CMS.Web;
    using Telnoren.CMS.Web.Authorizations;
    using Telnoren.CMS.Web.Razor;
    using Telnoren.CMS.Web.Razor.Extensions;
    using Telnoren.CMS.Web.Razor.Helpers;
    using Telnoren.Globalization;
    using Telnoren.Globalization.Extensions;
    using Telnoren.Web;
    using Telnoren.Web.Mvc.Extensions;
    using Telnoren.Web.Script.Serialization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/ListOfDevelopeObjects.cshtml")]
    public class ListOfDevelopeObjects_view : System.Web.Mvc.WebViewPage<System.Collections.Generic.IEnumerable<Develope.Models.Contents.DevelopeContentWrapper>>
    {
#line hidden

        #line 165 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
        
        public System.Web.WebPages.HelperResult TemplateHelperScript(IScriptTemplateHelper templateHelper, string id)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
                
                #line default
                #line hidden
                
                #line 166 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                 if (templateHelper != null)
                {

                
                #line default
                #line hidden
WriteLiteralTo(__razor_helper_writer, "\t\t");

WriteLiteralTo(__razor_helper_writer, "\r\n");

WriteLiteralTo(__razor_helper_writer, "\t\t");

                                
                #line 168 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                WriteTo(__razor_helper_writer, Html.Raw(templateHelper[id]));

                
                #line default
                #line hidden
WriteLiteralTo(__razor_helper_writer, "\r\n\t\t");

WriteLiteralTo(__razor_helper_writer, "\r\n");

                
                #line 169 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                }

                
                #line default
                #line hidden
            });

        }
        #line default
        #line hidden

        public override void Execute()
        {














WriteLiteral("\r\n");

            
            #line 18 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
  
    var fieldDisplayAttribute = MetadataHelper.GetFieldDisplayAttribute(this.ViewData.ModelMetadata);
    var templateHelper = fieldDisplayAttribute == null ? null : fieldDisplayAttribute.GetTemplateHelper() as IScriptTemplateHelper;
    if (templateHelper != null)
    {
        templateHelper.PreInit(ViewContext);
    }

    Layout = ViewBag.Layout ?? "_NoLabel.cshtml";
    
    var prefixName = ViewData.TemplateInfo.HtmlFieldPrefix;
    if (ViewBag.FullPropertyName != null)
    {
        prefixName = ViewBag.FullPropertyName.ToString();
    }
    var editorName = prefixName.Replace(".", "_");

    var name = (this.ViewData["name"] == null) ? ViewData.ModelMetadata.PropertyName : this.ViewData["name"].ToString();
    var editorId = editorName + "_Editor";

    var itemMetadata = (DevelopeModelMetadata)MetadataHelper.GetGenericItemMetadata(ViewData.ModelMetadata, Model);
    

    
    var items = (this.ViewBag.ListFields as IEnumerable<string>) ?? (fieldDisplayAttribute == null ? null : fieldDisplayAttribute.ListFields);
    

    IEnumerable<DevelopePropertyMetadata> listEditPropertyMetadatas = itemMetadata.GetEditProperties();
    if (items != null && items.Any())
    {
        var allProps = itemMetadata.Properties.Cast<DevelopePropertyMetadata>();
        listEditPropertyMetadatas = items.Select(it => allProps.FirstOrDefault(it2 => it == it2.PropertyName))
            .Where(it => it != null)
            .Distinct();
    }

    var jsonNewItem = MetadataHelper.CreateNew(itemMetadata);
    ViewBag.BlankItem = jsonNewItem;

    var inputAttributes = new Dictionary<string, object>();
    inputAttributes.Add("data-bind", "value: $data.UUID, attr: { id: $parent.getPrefixFieldName($index()) + 'UUID', name: $parent.getPrefixFieldName($index()) + 'UUID' }");

    var schemaName = (itemMetadata.Schema ?? itemMetadata.BaseSchema).Name;
    var msg = ViewBag.ListRemoveMessage ?? string.Format(LocalizeExtension.Localize("Realy want to remove {0}?", "Editors"), LocalizeExtension.Localize(string.Format("{0}__4p", schemaName), "Editors"));
    

#line default
#line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("\r\n<tr><td");

WriteLiteral(" colspan=\"10\"");

WriteLiteral(">\r\n\r\n");

WriteLiteral("\r\n<input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("name", Tuple.Create(" name=\"", 2520), Tuple.Create("\"", 2557)

, Tuple.Create(Tuple.Create("", 2527), Tuple.Create<System.Object, System.Int32>(prefixName
            
            #line default
            #line hidden
, 2527), false)
, Tuple.Create(Tuple.Create("", 2546), Tuple.Create("._BlankList", 2546), true)
);

WriteAttribute("value", Tuple.Create(" value=\"", 2558), Tuple.Create("\"", 2604)
            
            #line 99 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
, Tuple.Create(Tuple.Create("", 2566), Tuple.Create<System.Object, System.Int32>((Model == null ? ViewData.ModelMetadata.ModelType : Model.GetType()).AssemblyQualifiedName
            
            #line default
            #line hidden
, 2566), false)
);

WriteLiteral(" />\r\n\r\n<table");

WriteAttribute("class", Tuple.Create(" class=\"", 2618), Tuple.Create("\"", 2658)
, Tuple.Create(Tuple.Create("", 2626), Tuple.Create("property-", 2626), true)
            
            #line 101 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
, Tuple.Create(Tuple.Create("", 2635), Tuple.Create<System.Object, System.Int32>(name.ToLower()
            
            #line default
            #line hidden
, 2635), false)
);

WriteAttribute("id", Tuple.Create(" id=\"", 2659), Tuple.Create("\"", 2677)
            
            #line 101 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
, Tuple.Create(Tuple.Create("", 2664), Tuple.Create<System.Object, System.Int32>(editorId
            
            #line default
            #line hidden
, 2664), false)
);

WriteLiteral(">\r\n    <thead");

WriteLiteral(" data-bind=\"visible: data().length > 0\"");

WriteLiteral(">\r\n        <tr");

WriteLiteral(" class=\"table-head\"");

WriteLiteral(">\r\n            <th");

WriteLiteral(" class=\"hidden-col\"");

WriteLiteral("></th>\r\n");

            
            #line 106 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
            
            
            #line default
            #line hidden

            
            #line 106 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
             foreach (var meta in listEditPropertyMetadatas)
            {

            
            #line default
            #line hidden
WriteLiteral("\t        \t<th");

WriteAttribute("class", Tuple.Create(" class=\"", 2879), Tuple.Create("\"", 2945)
, Tuple.Create(Tuple.Create("", 2887), Tuple.Create("list-edit-", 2887), true)
            
            #line 107 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
, Tuple.Create(Tuple.Create("", 2897), Tuple.Create<System.Object, System.Int32>(Html.Raw(meta.PropertyName.FormatAsClassname())
            
            #line default
            #line hidden
, 2897), false)
);

WriteLiteral(">\r\n");

WriteLiteral("\t        \t\t");

            
            #line 108 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
            Write(meta.GetLabel(true));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t            </th>\r\n");

            
            #line 110 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
            }

            
            #line default
            #line hidden
WriteLiteral("        \t\r\n        \t<th>\r\n");

WriteLiteral("        \t\t");

            
            #line 115 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
        Write(Html.Raw(LocalizeExtension.Localize("listEdit_Delete", "Editors")));

            
            #line default
            #line hidden
WriteLiteral("\r\n        \t</th>\r\n        \t\r\n        </tr>\r\n        <tr");

WriteLiteral(" class=\"table-space\"");

WriteLiteral(" ></tr>\r\n    </thead>\r\n    \r\n    <tbody");

WriteLiteral(" data-bind=\"foreach: data\"");

WriteLiteral(">\r\n    \t\r\n        <tr>\r\n        \t<td");

WriteLiteral(" class=\"hidden-col\"");

WriteLiteral(" >\r\n");

WriteLiteral("            ");

            
            #line 125 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
       Write(Html.Hidden("UUID", "", inputAttributes));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\r\n          </td>\r\n");

            
            #line 127 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
            
            
            #line default
            #line hidden
            
            #line 127 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
             foreach (var meta in listEditPropertyMetadatas)
            {
                ViewData["propertyMetadata"] = meta;
                

            
            #line default
            #line hidden
            
            #line 130 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
           Write(Html.Partial("EditorTemplates/_DevelopeListEditor", jsonNewItem));

            
            #line default
            #line hidden
            
            #line 130 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                                                                                  
                
            }

            
            #line default
            #line hidden
WriteLiteral("        \r\n        \t  <td>\r\n                <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-bind=\"click: $parent.removeItem\"");

WriteLiteral(">");

            
            #line 134 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                                                        Write(Html.IconImage("minus"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </td>\r\n           \r\n        </tr>\r\n    </tbody>\r\n    <tfoot>\r\n        <tr>\r\n            <td>\r\n            \t<a");

WriteLiteral(" class=\"action action-add\"");

WriteLiteral(" data-bind=\"click: $data.addItem\"");

WriteLiteral(">");

            
            #line 139 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                                                                                           Write(LocalizeExtension.Localize("listEdit_Add" + name, "Editors"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </td>\r\n        </tr>\r\n    </tfoot>\r\n</table>\r\n</td></tr>\r\n");

            
            #line 144 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
 if (!String.IsNullOrEmpty(this.ViewData.ModelMetadata.Description))
{

            
            #line default
            #line hidden
WriteLiteral("    <em");

WriteLiteral(" class=\"tip\"");

WriteLiteral(">");

            
            #line 146 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                                           Write(Html.Raw(LocalizeExtension.Localize(this.ViewData.ModelMetadata.Description)));

            
            #line default
            #line hidden
WriteLiteral("</em>\r\n");

            
            #line 147 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
}
            var jsonValue = Model == null ? "[]" : JsonHelper.ToJSON(Model.ToList());
            

#line default
#line hidden
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n\r\n");

WriteLiteral("\t");

            
            #line 153 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
Write(TemplateHelperScript(templateHelper, "functions"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    $(function () {\r\n    \r\n");

WriteLiteral("    \t");

            
            #line 157 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
Write(TemplateHelperScript(templateHelper, "preInit"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    \r\n        // custom binding\r\n        ko.bindingHandlers.bindListEdit = {\r\n            update: function(element, valueAccessor, allBindings, viewModel, bindingContext) {\r\n                // This will be called when the binding is first applied to an element\r\n                // Set up any initial state, event handlers, etc. here\r\n                \r\n                var propName = valueAccessor();\r\n                var propFullName = bindingContext.$root.getPrefixFieldName(bindingContext.$index()) + propName; \r\n                var propId = propFullName.replace(/[\\[\\]\\.]/gi,\'_\');\r\n                var editor = $(element);   \r\n                var value = bindingContext.$data[propName];      \r\n\r\n                if (typeof value === \"number\") \r\n                    value = value.toString().replace(\'.\', \',\');\r\n                \r\n                // hidden editor\r\n                if (allBindings().hiddenEditor) {\r\n                  var hidden = editor.parent().find(\'input[type=hidden]\');                      \r\n                  \r\n                  if (editor.is(\'input[type=checkbox]\')) {\r\n                    editor.attr(\'checked\',value).attr(\'name\',propFullName);\r\n                    hidden.attr(\'name\',propFullName).attr(\'id\',propId); \r\n                    // dont set editor\r\n                    hidden = null;   \r\n                  }\r\n\r\n                  editor = hidden;\r\n                }\r\n                \r\n                if (editor) {\r\n                  if (editor.is(\'input[type=file]\')) {\r\n                    // dont bind value\r\n                    editor.val(\'\').attr(\'data-file\',value);\r\n                    value = \'\';                  \r\n                  }\r\n                  \r\n                  // bind editor (or hidden)\r\n                  editor.attr(\'name\',propFullName).attr(\'id\',propId);\r\n                  editor.val(value);\r\n                }\r\n                \r\n                \r\n                // filestyle init\r\n                if (allBindings().fileEditor) {\r\n                  editor.filestyle();\r\n                  editor.parents(\'td:first\').find(\'input[type=text]\').val(bindingContext.$data[propName]);\r\n                }\r\n                \r\n                // date init\r\n                if (allBindings().dateEditor) {\r\n                  \r\n                  editor.parents(\'td:first\').find(\'script\').remove();\r\n                  editor.val(\'\');\r\n                  editor.removeClass(\'hasDatepicker\').datepicker({ dateFormat: \'dd.mm.yy\'  });\r\n                  if (value != \'\') {\r\n                      var d = new Date(parseInt(value.replace(\'/Date(\', \'\')));\r\n                      editor.datepicker(\'setDate\', d);\r\n                  }\r\n                }\r\n                \r\n                // validation message\r\n                $(element).parent().find(\'span[data-valmsg-for]\').attr(\'data-valmsg-for\',propId);\r\n                \r\n                // hide label\r\n                if (allBindings().hideLabel)\r\n                  $(element).parent().find(\'label\').hide();\r\n                                  \r\n            }\r\n        };\r\n        \r\n\r\n        function AppViewModel() {\r\n            var self = this;\r\n\r\n            self.data = ko.observableArray(");

            
            #line 228 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                                     Write(Html.Raw(jsonValue));

            
            #line default
            #line hidden
WriteLiteral(");\r\n            self.data.subscribe(function (newValue) {\r\n                $(\'textarea\').autosize({ className: \'autoresize\' });\r\n            });\r\n\r\n            self.addItem = function () {\r\n                self.data.push( ");

            
            #line 233 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                            Write(Html.Raw(jsonNewItem.ToJSON()));

            
            #line default
            #line hidden
WriteLiteral(" ); // itemMetadata.JsonOfNewItem() ) );\r\n                $(\'textarea\').autosize({ className: \'autoresize\' });\r\n                \r\n                // reinit validator\r\n                $(\'form\').removeData(\"validator\");\r\n                $(\'form\').removeData(\"unobtrusiveValidation\");\r\n                $.validator.unobtrusive.parse(\'form\');\r\n                \r\n");

WriteLiteral("                ");

            
            #line 239 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
           Write(TemplateHelperScript(templateHelper, "afterAdd"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            };\r\n\r\n            self.removeItem = function () {\r\n            \tvar item = this;\r\n        \t\tif (!confirm(\'");

            
            #line 244 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                           Write(Html.Raw(HttpUtility.JavaScriptStringEncode(msg)));

            
            #line default
            #line hidden
WriteLiteral("\'))\r\n        \t\t\treturn;\r\n\r\n            \t\r\n                self.data.remove(item);\r\n                \r\n");

WriteLiteral("                ");

            
            #line 249 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
           Write(TemplateHelperScript(templateHelper, "afterRemove"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            };\r\n\r\n            var namePrefix = \'");

            
            #line 252 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                        Write(prefixName);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n            self.getPrefixFieldName = function (index) {\r\n                return namePrefix + \'[\' + (index) + \'].\';\r\n            };\r\n        }\r\n        var $template = $(\'#");

            
            #line 257 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
                    Write(editorId);

            
            #line default
            #line hidden
WriteLiteral("\');\r\n        var model = new AppViewModel()\r\n        $template.data(\"KO_ViewModel\", model);\r\n        ko.applyBindings(model, $template[0]);\r\n        $(\'textarea\').autosize({ className: \'autoresize\' });\r\n        \r\n");

WriteLiteral("        ");

            
            #line 262 "e:\Telnoren_CMS\NewFrontEnd\Views\Shared\EditorTemplates\ListOfDevelopeObjects.cshtml"
   Write(TemplateHelperScript(templateHelper, "postInit"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    });\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
