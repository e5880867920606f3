#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    #line 1 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Telnoren.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 2 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Develope.Caching;
    
    #line default
    #line hidden
    using Develope.Helpers;
    
    #line 3 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Develope.Models.Contents;
    
    #line default
    #line hidden
    
    #line 4 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Develope.Models.Contents.Structure;
    
    #line default
    #line hidden
    
    #line 5 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Telnoren.CMS.Sites.Models;
    
    #line default
    #line hidden
    
    #line 6 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Telnoren.CMS.Sites.Services;
    
    #line default
    #line hidden
    
    #line 7 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Telnoren.Web.Url;
    
    #line default
    #line hidden
    
    #line 9 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Telnoren.Globalization;
    
    #line default
    #line hidden
    
    #line 10 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Telnoren;
    
    #line default
    #line hidden
    
    #line 11 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Telnoren.Extensions;
    
    #line default
    #line hidden
    
    #line 12 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/MenuPageTarget.cshtml")]
    public class MenuPageTarget_view : System.Web.Mvc.WebViewPage<Develope.Models.Contents.Menu.MenuTargetEdit>
    {
        public MenuPageTarget_view()
        {
        }
        public override void Execute()
        {

        #line 27 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
              
                ViewBag.Layout = "_NoLabel.cshtml";
            
        #line default
        #line hidden
WriteLiteral("\r\n\r\n\r\n<td");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n<table>\r\n    <tr>\r\n        <th><label");

WriteLiteral(" for=\"Menu_Page\"");

WriteLiteral(">");

            
            #line 33 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
                    Write(Html.Raw("Odkaz".Localize("Editors")));

            
            #line default
            #line hidden
WriteLiteral("</label></th>    \r\n        <td >\r\n            <input");

WriteLiteral(" id=\"PageTarget_Url\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"" + ViewData.TemplateInfo.GetFullHtmlFieldName("IsPage") + "\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(" ");

            
            #line 36 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
                                                                    Write(Model.IsPage ? "" : "checked");

            
            #line default
            #line hidden
WriteLiteral("  /> \r\n            <label");

WriteLiteral(" for=\"PageTarget_Url\"");

WriteLiteral(" class=\"inline\"");

WriteLiteral(" style=\"margin-right: 40px;\"");

WriteLiteral(">");

            
            #line 37 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
                                                                                         Write(Html.Raw("Externí adresa".Localize("Editors")));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <input");

WriteLiteral(" id=\"PageTarget_Page\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"" + ViewData.TemplateInfo.GetFullHtmlFieldName("IsPage") + "\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" ");

            
            #line 39 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
                                                                   Write(Model.IsPage ? "checked" : "");

            
            #line default
            #line hidden
WriteLiteral(" />   \r\n            <label");

WriteLiteral(" for=\"PageTarget_Page\"");

WriteLiteral(" class=\"inline\"");

WriteLiteral(">");

            
            #line 40 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
                                                                                  Write(Html.Raw("Stránka".Localize("Editors")));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n        </td>\r\n    </tr>\r\n\t<tr");

WriteLiteral(" id=\"targetPage\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n\t\t<th><label");

WriteLiteral(" for=\"" + ViewData.TemplateInfo.GetFullHtmlFieldId("PageUUID") + "\"");

WriteLiteral(">");

            
            #line 44 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
                           Write(DevelopeViewHelper.GetEditorLabel(Html, "Menu", "Page"));

            
            #line default
            #line hidden
WriteLiteral("</label></th>\t\r\n\t\t<td>\r\n");

WriteLiteral("\t\t\t");

            
            #line 46 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
       Write(Html.EditorFor(m => m.PageUUID, new { htmlAttributes = new { @class = "long" } }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t</td>\r\n\t</tr>\r\n\t\r\n\t<tr");

WriteLiteral(" id=\"targetUrl\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n        <th><label");

WriteLiteral(" for=\"" + ViewData.TemplateInfo.GetFullHtmlFieldId("Url") + "\"");

WriteLiteral(">");

            
            #line 50 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
                       Write(DevelopeViewHelper.GetEditorLabel(Html, "Menu", "Url"));

            
            #line default
            #line hidden
WriteLiteral("</label></th>    \r\n        <td>\r\n");

WriteLiteral("            ");

            
            #line 52 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
       Write(Html.TextBoxFor(m => m.Url, new { @class = "long" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </td>\r\n    </tr>\r\n\r\n    <tr>\r\n        <th><label");

WriteLiteral(" for=\"" + ViewData.TemplateInfo.GetFullHtmlFieldId("Target") + "\"");

WriteLiteral(">");

            
            #line 56 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
                              Write(DevelopeViewHelper.GetEditorLabel(Html, "Menu", "Target"));

            
            #line default
            #line hidden
WriteLiteral("</label></th>    \r\n        <td>\r\n");

WriteLiteral("            ");

            
            #line 58 "E:\TelnorenCMS\Develope.CMS\Views\Shared\EditorTemplates\MenuPageTarget.cshtml"
       Write(Html.TextBoxFor(m => m.Target, new { @class = "long" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </td>\r\n    </tr>\r\n\t\r\n</table>\r\n\r\n<script>\r\n    function menuTypeChanged() {\r\n        if ($(\'#PageTarget_Url\').is(\':checked\'))\r\n            $(\'#targetUrl\').show();\r\n        else\r\n            $(\'#targetUrl\').hide();\r\n            \r\n        if ($(\'#PageTarget_Page\').is(\':checked\'))\r\n            $(\'#targetPage\').show();\r\n        else\r\n            $(\'#targetPage\').hide();\r\n    }\r\n    \r\n    $(function() {\r\n        $(\'#PageTarget_Url\').change(menuTypeChanged);    \r\n        $(\'#PageTarget_Page\').change(menuTypeChanged);  \r\n        \r\n        menuTypeChanged(); \r\n        \r\n    });\r\n\r\n</script>\r\n\r\n</td>");

        }
    }
}
#pragma warning restore 1591
