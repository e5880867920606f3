namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Modules
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Design;
    using System.Dynamic;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Telnoren.CMS.Web;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc.Grid2;
    using Telnoren.Web.Mvc;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Modules/ModuleConfigEdit.cshtml")]
    public class ModuleConfigEdit_view : System.Web.Mvc.WebViewPage<Develope.SiteModules.ModuleConfigBase>
    {
        public ModuleConfigEdit_view()
        {
        }
        public override void Execute()
        {
            
            #line 1 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
  
	Layout = "~/Views/Shared/Popup.cshtml";	
	ViewBag.Title = "Edit".Localize() + " " + Model.GetEditorTitle();

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"common-form in-dialog\"");

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");


Write(ViewBag.Title);

WriteLiteral("</h1>\r\n    \r\n");


            
            #line 10 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
using (Html.BeginForm())
{

            
            #line default
            #line hidden
            
            #line 11 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
Write(Html.HiddenFor(m => m.PageUUID));

            
            #line default
            #line hidden
            
            #line 12 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
Write(Html.HiddenFor(m => m.PagePositionId));

            
            #line default
            #line hidden
            
            #line 13 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
         foreach (var group in Model.GetModelGroups())
        {

            
            #line default
            #line hidden
WriteLiteral("\t\t<div");

WriteAttribute("class", Tuple.Create(" class=\"", 460), Tuple.Create("\"", 520)
, Tuple.Create(Tuple.Create("", 468), Tuple.Create("model-group", 468), true)
            
            #line 15 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
, Tuple.Create(Tuple.Create(" ", 479), Tuple.Create<System.Object, System.Int32>(group.GroupExpanded ? "expanded" : ""
            
            #line default
            #line hidden
, 480), false));

WriteLiteral(">\r\n");


            
            #line 16 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
  
					if(!String.IsNullOrEmpty(group.GroupTitle) || !group.GroupExpanded)
					{
				
            
            #line default
            #line hidden
WriteLiteral("\t\t\t\t<div");

WriteLiteral(" class=\"title\"");

WriteLiteral("><a");

WriteLiteral(" class=\"expand\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"$(this).parents(\'.model-group\').toggleClass(\'expanded\');return false;\"");

WriteLiteral(">expand</a>");

            
            #line 20 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
                                                                                                                                  Write(group.GroupTitle);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n");


            
            #line 21 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
					}
				
            
            #line default
            #line hidden
WriteLiteral("\t\t\t\r\n\t\t\t<div");

WriteLiteral(" class=\"group-body \"");

WriteLiteral(">\r\n\t\t\t\t<table>\r\n");


            
            #line 25 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
       				foreach (var p in group.GetAllProperties(group))
						{
			
            
            #line default
            #line hidden
            
            #line 27 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
     			Write(Html.Editor(group.GetPropertyExpression(p)));

            
            #line default
            #line hidden
            
            #line 27 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
                                                             
						}
			
            
            #line default
            #line hidden
WriteLiteral("\t\t    \t\t\r\n\t\t    \t</table>\t\r\n\t    \t\r\n\t\t\t\r\n\t\t\t</div>\r\n\t\t\t\r\n\t\t</div>\r\n");


            
            #line 36 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
		}
}
        
            
            #line default
            #line hidden
WriteLiteral("    \r\n</div>\r\n<div");

WriteLiteral(" class=\"buttons\"");

WriteLiteral(">\r\n\r\n    <a");

WriteLiteral(" data-ajaxform=\"\"");

WriteLiteral(" class=\"button\"");

WriteAttribute("href", Tuple.Create(" href=\"", 1101), Tuple.Create("\"", 1184)
            
            #line 41 "..\..\Areas\DevelopeModule\Views\Modules\ModuleConfigEdit.cshtml"
, Tuple.Create(Tuple.Create("", 1108), Tuple.Create<System.Object, System.Int32>(Url.Action("ModuleConfigEdit", ViewContext.RequestContext.AllRouteValues())
            
            #line default
            #line hidden
, 1108), false));

WriteLiteral(">\r\n");

WriteLiteral("        ");


     Write("Save".Localize());

WriteLiteral("</a>\r\n\r\n    <a");

WriteLiteral(" id=\"cancelBtn\"");

WriteLiteral(" class=\"button gray cancel action\"");

WriteLiteral(">");


Write("Cancel".Localize());

WriteLiteral("</a>\r\n</div>\r\n<script>\r\n    $(function () {\r\n        $(\'#cancelBtn\').click(function " +
"() {\r\n            $.popContext.getCurrent().close();\r\n        });\r\n    });\r\n</script>");

        }
    }
}
