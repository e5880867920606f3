namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Deploy
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.WebPages;
    using System.CodeDom.Compiler;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc;
    
    #line 2 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
    using Telnoren.CMS.Web;

    #line default
    #line hidden
    
    #line 4 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
    using Telnoren.Web.Mvc.Grid2;

    #line default
    #line hidden
    

    [GeneratedCode("RazorGenerator", "2.0.0.0")]
    [PageVirtualPath("~/Areas/DevelopeModule/Views/Deploy/Config.cshtml")]
    public class Config_view : System.Web.Mvc.WebViewPage<Develope.Controllers.DeployController.ConfigModel>
    {
        public Config_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 2 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
  
    ViewBag.Title = LocalizeExtension.Localize("Deploy settings", "");
    Layout = "~/Views/Shared/Site.cshtml";

    var htmlAttributes = Telnoren.Extensions.DictionaryExtensions.Merge(Html.GetUnobtrusiveValidationAttributes("Locations", ViewData.ModelMetadata), ViewData.ModelMetadata.AdditionalValues, true);
    object viewBagAttributes = ViewBag.HtmlAttributes;
    if (viewBagAttributes != null)
    {
        var dictAttributes = viewBagAttributes as IDictionary<string, object>;
        if (dictAttributes != null)
        {

            Telnoren.Extensions.DictionaryExtensions.Merge(htmlAttributes, dictAttributes, false);

        }
        else
        {

            Telnoren.Extensions.DictionaryExtensions.Merge(htmlAttributes, new RouteValueDictionary(viewBagAttributes), false);

        }
    }

            
            #line default
            #line hidden

WriteLiteral("\r\n\r\n");

DefineSection("Panel", () => {

WriteLiteral("\r\n        <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n\r\n\r\n\t\t<li>\r\n\t\t\t<a");

WriteLiteral(" data-ajaxform=\"\"");

WriteAttribute("href", Tuple.Create(" href=\"", 875), Tuple.Create("\"", 948)
, Tuple.Create(Tuple.Create("", 882), Tuple.Create<System.Object, System.Int32>(Url.Action("Config", Telnoren.Web.Mvc.RequestContextExtensions.AllRouteValues(ViewContext.RequestContext))
, 882), false)
);

WriteLiteral(">");

            
            #line 22 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
Write(Html.IconImage("save", null));

            
            #line default
            #line hidden

WriteLiteral(" ");

            
            #line 22 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
                          Write(LocalizeExtension.Localize("Save", ""));

            
            #line default
            #line hidden

WriteLiteral("</a>\r\n\t\t</li>\r\n\r\n\t\t\r\n\t\t</ul>\r\n");

});

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"block common-form\"");

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");

            
            #line 30 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
              Write(ViewBag.Title);

            
            #line default
            #line hidden

WriteLiteral("</h1>\r\n    \r\n");

            
            #line 32 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
     using (Html.BeginForm())
    {
														
            
            #line default
            #line hidden

WriteLiteral("\t\t<table>\r\n\t\t\r\n\t\t\t<tr><td>Last deploy</td><td>");

            
            #line 35 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
                                     Write(Model.LastDeploy);

            
            #line default
            #line hidden

WriteLiteral("</td></tr>\r\n\t\t\t<tr><td>Locations</td></tr>\r\n\t\t\t\r\n\t\t\t<tr><td");

WriteLiteral(" id=\"Locations-Editor\"");

WriteLiteral(">\r\n\t\t\t\r\n\t\t\t<table>\r\n\t\t\t\t<thead");

WriteLiteral(" data-bind=\"visible: data().length > 0\"");

WriteLiteral(">\r\n\t\t\t\t<tr><th>Name</th><th></th>\r\n\t\t\t\t\t<th></th>\r\n\t\t\t\t</tr>\r\n\t\t\t\t</thead>\r\n\t\t\t\t<tbody");

WriteLiteral(" data-bind=\"foreach: data\"");

WriteLiteral(" >\r\n\t\t\t\t<tr");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n\t\t            <td><input");

WriteLiteral(" type=\"textbox\"");

WriteLiteral(" data-bind=\"value: name, attr: {name: $parent.getName($index())+\'.Name\'}\"");

WriteLiteral(" /></td>\r\n\t\t            <td><input type=\"textbox\" data-bind=\"value: path, attr: {" +
"name: $parent.getName($index())+\'.DeployPath\'}\" /></td>\r\n\t\t            \r\n\t" +
"\t            <td><a");

WriteLiteral(" class=\"action left\"");

WriteLiteral(" data-bind=\"click: $data.edit\"");

WriteLiteral(">");

            
            #line 48 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
                                                                          Write(Html.IconImage("edit", null));

            
            #line default
            #line hidden

WriteLiteral("</a></td>\r\n\t\t            <td><a");

WriteLiteral(" class=\"action left\"");

WriteLiteral(" data-bind=\"click: $parent.removeItem\"");

WriteLiteral(">");

            
            #line 49 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
                                                                                 Write(Html.IconImage("minus", null));

            
            #line default
            #line hidden

WriteLiteral("</a></td>\r\n\t\t        </tr>\r\n\t\t        </tbody>\r\n\t\t        <tfoot>\r\n\t\t\t        <" +
"tr>\r\n\t\t\t            <td><a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-bind=\"click: $data.addItem\"");

WriteLiteral(">");

            
            #line 54 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
                                                               Write(Html.IconImage("plus", null));

            
            #line default
            #line hidden

WriteLiteral("</a></td>\r\n\t\t\t        </tr>\r\n\t\t\t    </tfoot>\r\n\t\t    </table>\r\n\t\t\t\r\n" +
"\t\t\t</td></tr>\r\n\t\t\t\r\n\t\t\t\r\n\r\n\t\t</table>\r\n");

            
            #line 62 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
    }

            
            #line default
            #line hidden

WriteLiteral("</div>\r\n\r\n\r\n");

            
            #line 65 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
 
    var Locations_Json = Telnoren.Web.Script.Serialization.JsonHelper.ToJSON(Model.Locations);
	var Locations_Name="Locations";
    

            
            #line default
            #line hidden

WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $(function () {\r\n\r\n        function AppViewModel() {\r\n            var se" +
"lf = this;\r\n\r\n            self.data = ko.observableArray(");

            
            #line 75 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
                                       Write(Html.Raw(Locations_Json));

            
            #line default
            #line hidden

WriteLiteral(@");

            self.addItem = function () {
                self.data.push({ 
                	name: 'new-location',
					path: ''
					});
            };

            self.removeItem = function () {              
                self.data.remove(this);
            };

            var namePrefix = '");

            
            #line 88 "..\..\Areas\DevelopeModule\Views\Deploy\Config.cshtml"
                       Write(Locations_Name);

            
            #line default
            #line hidden

WriteLiteral(@"';
            self.getName = function (index) {
                return namePrefix + '[' + (index) + ']';
            };
        }
        ko.applyBindings(new AppViewModel(), $(""#Locations-Editor"")[0]);
    });
</script>");

        }
    }
}
#pragma warning restore 1591
