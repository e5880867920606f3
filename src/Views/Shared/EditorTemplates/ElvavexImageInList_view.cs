#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System;
    using System.Collections.Generic;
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
    using Telnoren.Extensions;
    
    #line 1 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
    using Telnoren.Web.Mvc.Editors;
    
    #line default
    #line hidden
    using Microsoft.CSharp.RuntimeBinder;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
    using Telnoren.Web.Extensions;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
    using Telnoren.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
    using Telnoren.Globalization;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
    using Telnoren.Imaging;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/ElvavexImageInList.cshtml")]
    public class ElvavexImageInList_view : System.Web.Mvc.WebViewPage<string>
    {
        public ElvavexImageInList_view()
        {
        }
        
        #line hidden

        public override void Execute() {
            
            #line 6 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
  
    this.Layout = ViewBag.Layout ?? "_TR.cshtml";
    ViewData.TemplateInfo.HtmlFieldPrefix = ViewData.TemplateInfo.HtmlFieldPrefix.Replace(ViewData.ModelMetadata.PropertyName, "").Trim('.');
    var name = ViewData["name"] == null ? ViewData.ModelMetadata.PropertyName : ViewData["name"].ToString();

    var htmlAttributes = Html.GetUnobtrusiveValidationAttributes(name, ViewData.ModelMetadata)
        .Merge(ViewData.ModelMetadata.AdditionalValues, true);

    var viewBagAttributes = ViewBag.HtmlAttributes;
    if (viewBagAttributes != null)
    {
        if (viewBagAttributes is IDictionary<string, object>)
            htmlAttributes.Merge((IDictionary<string, object>)viewBagAttributes, false);
        else
            htmlAttributes.Merge(new RouteValueDictionary(viewBagAttributes), false);
    }
    string downloadString = "Stáhnout plnou velikost".Localize("Editors");

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<input");

WriteLiteral(" type=\"file\"");

            
            #line 29 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
WriteAttribute("name", Tuple.Create(" name=\"", 980), Tuple.Create("\"", 1000)
    , Tuple.Create(Tuple.Create("", 987), Tuple.Create<System.Object, System.Int32>(name
    , 987), false)
);

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 29 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
                                                    Write(Html.GenerateHtmlAttributes(htmlAttributes));

            
            #line default
            #line hidden
WriteLiteral("/>\r\n");

            
            #line 31 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
Write(Html.ValidationMessage(ViewData.ModelMetadata, new { name = ViewData["name"] }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 33 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
    if (!string.IsNullOrEmpty(ViewData.ModelMetadata.Description))
    {

            
            #line default
            #line hidden
WriteLiteral("    <em");

WriteLiteral(" class=\"tip\"");

WriteLiteral(">");

            
            #line 35 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
                                   Write(Html.Raw(ViewData.ModelMetadata.Description.Localize()));

            
            #line default
            #line hidden
WriteLiteral("</em>\r\n");

            
            #line 36 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("<!-- ko if: ");

            
            #line 37 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
              Write(name);

            
            #line default
            #line hidden
WriteLiteral("!=\"\" -->\r\n    ");

WriteLiteral("\r\n    <br />\r\n    <div");

WriteLiteral(" class=\"list-preview-box\"");

WriteLiteral(">\r\n        <img");

WriteLiteral(" src=\"#\"");

WriteLiteral(" data-bind=\"attr: { src: ");

            
            #line 40 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
                                                       Write(name);

            
            #line default
            #line hidden
WriteLiteral(" }\"");

WriteLiteral(" style=\"width: 125px\"");

WriteLiteral(" />\r\n        <br />                \r\n        <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" target=\"download\"");

WriteLiteral(" data-bind=\"attr: { href: ");

            
            #line 42 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
                                                                                  Write(name);

            
            #line default
            #line hidden
WriteLiteral(" }\"");

WriteLiteral(">");

            
            #line 42 "..\..\Views\Shared\EditorTemplates\ElvavexImageInList.cshtml"
                                                                                                Write(downloadString);

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n    </div>\r\n<!-- /ko -->\r\n\r\n\r\n");

WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
