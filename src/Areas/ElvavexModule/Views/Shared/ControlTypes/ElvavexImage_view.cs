#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.Shared.ControlTypes
{
    #line 1 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
    using Telnoren.CMS.Content.Models;
    
    #line default
    #line hidden
    using Telnoren.CMS.Form.Html;
    
    #line 2 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
    using Telnoren.CMS.Sites.Extension;
    
    #line default
    #line hidden
    using Telnoren.Globalization.Resources;
    
    #line 3 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
    using Telnoren.Web.Url;
    
    #line default
    #line hidden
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml")]
    public class ElvavexImage_view : System.Web.Mvc.WebViewPage<Telnoren.CMS.Form.IColumn>
    {
        public ElvavexImage_view()
        {
        }
        public override void Execute()
        {
            
            
            #line 5 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
             
                var editorId = "imageEditor_" + System.StringHelper.FormatAsClassname(Model.Name).ToLower();
                var dataValue = new HtmlString("@(Model."+Model.Name+" ?? \"\")");
                var downloadLinkTitle = new HtmlString("@(\"Stáhnout plnou velikost\".Localize(\"Editors\"))");
                var thumbPreview = new HtmlString("@(Elvavex.Helpers.ElvavexViewHelper.GetCachedImageUrl(Model."+Model.Name+",125,125))");
                var buttonId = Model.Name + "_button";
                var paramId = Model.Name + "_param";
            
            #line default
            #line hidden
WriteLiteral("\r\n<tr>\r\n    <th>");

            
            #line 15 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
   Write(string.IsNullOrEmpty(Model.Label)?Model.Name:Model.Label);

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n    <td");

WriteAttribute("id", Tuple.Create(" id=\"", 735), Tuple.Create("\"", 749)
          
            #line 17 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
, Tuple.Create(Tuple.Create("", 740), Tuple.Create<System.Object, System.Int32>(editorId
            
            #line default
            #line hidden
, 740), false)
);

WriteLiteral(" class=\"image-editor\"");

WriteLiteral(">\r\n    \t<input");

WriteAttribute("id", Tuple.Create(" id=\"", 785), Tuple.Create("\"", 801)
          
            #line 18 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
, Tuple.Create(Tuple.Create("", 790), Tuple.Create<System.Object, System.Int32>(Model.Name
            
            #line default
            #line hidden
, 790), false)
);

WriteAttribute("name", Tuple.Create(" name=\"", 802), Tuple.Create("\"", 820)
          
            #line 18 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
, Tuple.Create(Tuple.Create("", 809), Tuple.Create<System.Object, System.Int32>(Model.Name
            
            #line default
            #line hidden
, 809), false)
);

WriteLiteral(" type=\"file\"");

WriteLiteral(" data-value=\"");

            
            #line 18 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
                                                                                            Write(dataValue);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" class='filestyle'");

WriteLiteral(" ");

            
            #line 18 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
                                                                                                                         Write(Model.GetUnobtrusiveValidationAttributeString());

            
            #line default
            #line hidden
WriteLiteral(" />\r\n    \t\r\n    \t<div");

WriteLiteral(" class=\"clear\"");

WriteLiteral("></div>\r\n    \t");

            
            #line 20 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
    WriteLiteral("@if (Model != null && !string.IsNullOrEmpty(Model.");

            
            #line default
            #line hidden
            
            #line 20 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
                                                       Write(Model.Name);

            
            #line default
            #line hidden
            
            #line 20 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
                                                                 WriteLiteral(")) {\r\n    \t\tvar downloadUrl = \"\";\r\n    \t\ttry {\r\n    \t\t  downloadUrl = VirtualPathUtility.ToAbsolute(Model.");

            
            #line default
            #line hidden
            
            #line 23 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
                                                       Write(Model.Name);

            
            #line default
            #line hidden
            
            #line 23 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
                                                                                 WriteLiteral(".TrimStart(',','|'));\r\n    \t\t} catch {\r\n    \t\t  downloadUrl = \"\";\r\n    \t\t}");

WriteLiteral("\r\n\t    \t<div");

WriteLiteral(" class=\"preview-box\"");

WriteLiteral(">\r\n\t    \t\t\t<img");

WriteAttribute("src", Tuple.Create(" src=\"", 1318), Tuple.Create("\"", 1337)
            
            #line 26 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
, Tuple.Create(Tuple.Create("", 1324), Tuple.Create<System.Object, System.Int32>(thumbPreview
            
            #line default
            #line hidden
, 1324), false)
);

WriteLiteral(" />\r\n\t\t\t\t\t<br />    \t\t\t\r\n\t    \t\t\t<a");

WriteAttribute("href", Tuple.Create(" href=\"", 1373), Tuple.Create("\"", 1397)
            
            #line 28 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
, Tuple.Create(Tuple.Create("", 1380), Tuple.Create<System.Object, System.Int32>("@downloadUrl"
            
            #line default
            #line hidden
, 1380), false)
);

WriteLiteral(" target=\"download\"");

WriteLiteral(">");

            
            #line 28 "Areas/ElvavexModule/Views/Shared/ControlTypes/ElvavexImage.cshtml"
                                                 Write(downloadLinkTitle);

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n\t    \t</div>\r\n    \t}");

WriteLiteral("\r\n    </td>\r\n</tr>\r\n");

        }
    }
}
#pragma warning restore 1591
