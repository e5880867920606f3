#pragma warning disable 1591
namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Shared
{
    #line 1 "..\..\Areas\DevelopeModule\Views\Shared\RenderHead.cshtml"
    using Develope.Services;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Telnoren.CMS.Sites.View;
    using WebGrease;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Shared/RenderHead.cshtml")]
    public class RenderHead_view : System.Web.Mvc.WebViewPage<Develope.Controllers.DevelopeRenderHeadModel>
    {
        public RenderHead_view()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

    
    #line 4 "..\..\Areas\DevelopeModule\Views\Shared\RenderHead.cshtml"
 if (Model.RenderSeo)
 {

    
    #line default
    #line hidden
    
    #line 6 "..\..\Areas\DevelopeModule\Views\Shared\RenderHead.cshtml"
Write(ServiceFactory.SeoService.RenderSeo(Html.FrontHtml(), Model));

    
    #line default
    #line hidden
    
    #line 6 "..\..\Areas\DevelopeModule\Views\Shared\RenderHead.cshtml"
                                                         
 };

    
    #line default
    #line hidden
    
    #line 7 "..\..\Areas\DevelopeModule\Views\Shared\RenderHead.cshtml"
WriteLiteral("\t\r\n");

    
    #line 9 "..\..\Areas\DevelopeModule\Views\Shared\RenderHead.cshtml"
 if (Model.RenderStyles)
 {

    
    #line default
    #line hidden
    
    #line 11 "..\..\Areas\DevelopeModule\Views\Shared\RenderHead.cshtml"
Write(Html.FrontHtml().RegisterStyles());

    
    #line default
    #line hidden
    
    #line 11 "..\..\Areas\DevelopeModule\Views\Shared\RenderHead.cshtml"
               
 };

    
    #line default
    #line hidden
        }
    }
}
#pragma warning restore 1591
