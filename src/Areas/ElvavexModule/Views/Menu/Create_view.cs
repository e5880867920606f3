#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.Menu
{
    #line hidden

  using System;
  using System.IO;
  using System.Linq;
  using System.Web;
  using System.Web.Mvc;
  using System.Web.Mvc.Html;
  using System.Web.WebPages;
  
  using Elvavex.Controllers;
  
  using Elvavex.Services.Modules;
  
  using Telnoren.CMS.Sites.Models;
  
  using Telnoren.CMS.Sites.Extension.UI.TopToolbar;
  
  using Telnoren.CMS.Web;
  
  using Telnoren.Globalization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/Menu/Create.cshtml")]
    public class Create_view : System.Web.Mvc.WebViewPage<Elvavex.Controllers.CreateMenuModel>
    {
public System.Web.WebPages.HelperResult PageItem(Elvavex.Services.Modules.MenuService.PageInfo pageInfo) {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
 
WriteLiteralTo(__razor_helper_writer, "    <div");

WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 391), Tuple.Create("\"", 460)
, Tuple.Create(Tuple.Create("", 399), Tuple.Create("page-item", 399), true)
, Tuple.Create(Tuple.Create(" ", 408), Tuple.Create("page-item-", 409), true)
, Tuple.Create(Tuple.Create("", 419), Tuple.Create<System.Object, System.Int32>(Html.Raw(pageInfo.UUID.Replace("~","_"))
, 419), false)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n        <a");

WriteLiteralTo(__razor_helper_writer, " href=\"#\"");

WriteAttributeTo(__razor_helper_writer, "onclick", Tuple.Create(" onclick=\"", 483), Tuple.Create("\"", 545)
, Tuple.Create(Tuple.Create("", 493), Tuple.Create("selectPage(\'", 493), true)
, Tuple.Create(Tuple.Create("", 505), Tuple.Create<System.Object, System.Int32>(Html.Raw(pageInfo.UUID)
, 505), false)
, Tuple.Create(Tuple.Create("", 529), Tuple.Create("\');return", 529), true)
, Tuple.Create(Tuple.Create(" ", 538), Tuple.Create("false;", 539), true)
);

WriteLiteralTo(__razor_helper_writer, ">");

WriteTo(__razor_helper_writer, string.IsNullOrEmpty(pageInfo.Title) ? pageInfo.Name : pageInfo.Title);

WriteLiteralTo(__razor_helper_writer, "</a>\r\n        \r\n");

     if (pageInfo.ChildPages != null && pageInfo.ChildPages.Any())
    {

WriteLiteralTo(__razor_helper_writer, "            <div");

WriteLiteralTo(__razor_helper_writer, " class=\"sub-pages\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n");

                foreach (var p in pageInfo.ChildPages)
                {
               WriteTo(__razor_helper_writer, PageItem(p));
                }
WriteLiteralTo(__razor_helper_writer, "            </div>\r\n");

    }

WriteLiteralTo(__razor_helper_writer, "    </div>\r\n");

});

}

public override void Execute()
{

	Layout = "~/Views/Shared/Elvavex-Blank.cshtml"; 
	
	ViewBag.Title="Vytvořit položku menu"; 
   
	ViewBag.Layout="_NoLabel.cshtml"; 
	
	var pages = ViewBag.Pages;
	
WriteLiteral("\r\n\r\n\r\n");



DefineSection("Panel", () => {

WriteLiteral("\r\n        <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n                    <li>\r\n                        <a");

WriteLiteral(" data-ajaxform=\"\"");

WriteLiteral(" href=\"\"");

WriteLiteral(" >\r\n");

WriteLiteral("                            ");

       Write(Html.IconImage("save"));

WriteLiteral(" ");

                             Write("Save".Localize("Editors"));

WriteLiteral("\r\n                        </a>\r\n                    </li>\r\n\r\n            \r\n\r\n");

                foreach (var p in ToolbarButtons.GetToolbarButtons(this.ViewContext.RequestContext))
                {
               Write(Html.Partial("_ToolbarGroupButtons", p));
                }
                
WriteLiteral("            \r\n            <li>\r\n                <a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"$.popContext.getCurrent().close(); return false;\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

               Write(Html.IconImage("cancel"));

WriteLiteral(" ");

                                    Write("Back".Localize("Editors"));

WriteLiteral("\r\n                </a>\r\n            </li>\r\n            \r\n        </ul>\r\n");

});

WriteLiteral("\r\n<div");

WriteLiteral(" class=\"common-form in-dialog elvavex-form create-menu-item\"");

WriteLiteral(">\r\n    \r\n    \r\n        \r\n              \r\n    \r\n    \r\n    <div");

WriteLiteral(" class=\"edit-header\"");

WriteLiteral(">\r\n      <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");

        Write(ViewBag.Title);

WriteLiteral("</h1>\r\n      <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>  \r\n    </div>\r\n    \r\n    \r\n    \r\n    <div");

WriteLiteral(" class=\"edit-content\"");

WriteLiteral(">\r\n    \r\n    \r\n  \r\n    \r\n");

     using (Html.BeginForm())
    {
        Write(Html.HiddenFor(m => Model.ConfigKey));

WriteLiteral("        <div");

WriteLiteral(" class=\"wizzard\"");

WriteLiteral(">\r\n            \r\n            <div");

WriteLiteral(" class=\"tab-content active\"");

WriteLiteral(" id=\"menu\"");

WriteLiteral(">\r\n                <div>\r\n                    <label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Titulek menu: </label>\r\n");

WriteLiteral("                    ");

        Write(Html.TextBoxFor(m => m.Title));

WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                    <label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Pozice: </label>\r\n");

WriteLiteral("                    ");

        Write(Html.TextBoxFor(m => m.Sequence));

WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                    <label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Zobrazena: </label>\r\n");

WriteLiteral("                    ");

        Write(Html.CheckBoxFor(m => m.Published));

WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                    <label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Cíl: </label>\r\n");

WriteLiteral("                    ");

        Write(Html.TextBoxFor(m => m.Target));

WriteLiteral("\r\n                    <em");

WriteLiteral(" class=\"tip\"");

WriteLiteral(">Pokud bude vyplněno, otevře se odkaz v novém okně</em>\r\n                    <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                    \r\n                    <label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Typ: </label>\r\n");

WriteLiteral("                    ");

        Write(Html.EditorFor(m => m.Type));

WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                    \r\n                    <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" onclick=\"nextPage(); return false;\"");

WriteLiteral(" value=\"Pokračovat\"");

WriteLiteral(" />\r\n                </div>\r\n            </div>\r\n            \r\n            <div");

WriteLiteral(" class=\"tab-content active\"");

WriteLiteral(" id=\"url\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n                <div>\r\n                \t<label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Zadejte url adresu: </label>\r\n");

WriteLiteral("                \t");

        Write(Html.TextBoxFor(m => m.Url));

WriteLiteral("\r\n                \t<div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                </div>\r\n            </div>\r\n            \r\n            <div");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(" id=\"existPage\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n                <div>\r\n                    <label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Vyberte stránku: </label>\r\n");

WriteLiteral("                    ");

        Write(Html.EditorFor(m => m.PageUUID));

WriteLiteral("\r\n                    \r\n                    ");

WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                </div>\r\n            </div>\r\n            \r\n            \r\n            <div");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(" id=\"newPage\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n                <div>\r\n                \t<label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Titulek stránky: </label>\r\n");

WriteLiteral("                \t");

        Write(Html.TextBoxFor(m => m.PageTitle));

WriteLiteral("\r\n                \t<div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                </div>\r\n                \r\n                <div>\r\n                \t<label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Url stránky: </label>\r\n                \t<span");

WriteLiteral(" class=\"page-url\"");

WriteLiteral("></span>\r\n                \t<input");

WriteLiteral(" disabled=\"True\"");

WriteLiteral("  id=\"PageUrlText\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" />         \t\r\n");

WriteLiteral("                \t");

        Write(Html.HiddenFor(m => m.PageUrl));

WriteLiteral("\r\n                \t<div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                </div>\r\n                \r\n                <div>\r\n                    <label");

WriteLiteral(" for=\"\"");

WriteLiteral(">Typ stránky: </label>\r\n");

WriteLiteral("                    ");

        Write(Html.EditorFor(m => m.PageType));

WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                </div>\r\n                \r\n                ");

WriteLiteral("\r\n                \r\n                <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n                \r\n            </div>   \r\n            \r\n        </div> \r\n");

    }

WriteLiteral("    \r\n    \r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        function nextPage() {\r\n        \r\n            if ($(\'form\').valid()) {" +
"\r\n                \r\n        \r\n                $(\'#menu\').hide();\r\n                \r\n" +
"                if ($(\'select#Type\').val()==\'10\')\r\n                    $(\'#url\').s" +
"how();\r\n                if ($(\'select#Type\').val()==\'20\')\r\n                    $(\'" +
"#existPage\').show();\r\n                if ($(\'select#Type\').val()==\'30\') {\r\n         " +
"           $(\'#PageTitle\').val($(\'#Title\').val());\r\n                    jQuery.ajax(" +
"{\r\n                        url: \'");

						Write(Url.Action("GetNewPageName"));

WriteLiteral("\',\r\n                        data: { siteName: \'");

                                      Write(Site.Current.FullName);

WriteLiteral("\', title: $(\'#Title\').val() },\r\n                        type: \'post\',\r\n        " +
"                success: function(data) { \r\n                            if (data.S" +
"uccess) {                        \r\n                                $(\'input#PageUrl" +
"\').val(data.Model);\r\n                                $(\'input#PageUrlText\').val(data" +
".Model);\r\n                                $(\'#newPage\').show();\r\n                " +
"            }\r\n                            else \r\n                                al" +
"ert(data.Message);\r\n                        }\r\n                    });\r\n          " +
"      }\r\n            }\r\n        }\r\n    \r\n    \r\n        ");

WriteLiteral("\r\n    </script>\r\n\r\n</div>\r\n</div>");

}
    }
}
#pragma warning restore 1591
