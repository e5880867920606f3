namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Article {
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Develope.Cms.Config.Modules;
    using Develope.Helpers;
    using Develope.Models;
    using Develope.Models.Contents;
    using Develope.SiteModules;
    using Telnoren.Web.Mvc.Razor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Article/Detail.cshtml")]
    public class Detail_view : System.Web.Mvc.WebViewPage<Develope.Models.ArticleModel> {
        #pragma warning disable 1591

        #line hidden
        
        public override void Execute() {
            
            #line 4 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
Article o = Model.CurrentItem;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteAttribute("class", Tuple.Create(" class=\"", 90), Tuple.Create("\"", 134)
, Tuple.Create(Tuple.Create("", 98), Tuple.Create("article-detail", 98), true)
            
            #line 6 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
, Tuple.Create(Tuple.Create(" ", 112), Tuple.Create<System.Object, System.Int32>(Model.UniqueCssClass
            
            #line default
            #line hidden
, 113), false)
);

Write(DevelopeViewHelper.EditConfig<ArticleConfig>(Model));

WriteLiteral(">\r\n");
            
            #line 7 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
 if (o != null)
{


            
            #line default
            #line hidden
WriteLiteral("   <div");

WriteLiteral(" class=\"article-detail-content\"");

WriteLiteral(" ");

            
            #line 9 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
            Write(DevelopeViewHelper.Edit(o));

            
            #line default
            #line hidden
WriteLiteral(" >\r\n\r\n\t\r\n\t<h1>");

            
            #line 12 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
Write(o.Title);

            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n\t\r\n\t<div");

WriteLiteral(" class=\"image\"");

WriteLiteral(">\t\r\n");
            
            #line 14 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
   if (Model.Config.Lightbox)
   {

            
            #line default
            #line hidden
WriteLiteral("\t  \t  <a");

WriteLiteral(" data-lightbox=\"article\"");

WriteAttribute("href", Tuple.Create(" href=\"", 392), Tuple.Create("\"", 454)
            
            #line 16 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
, Tuple.Create(Tuple.Create("", 399), Tuple.Create<System.Object, System.Int32>(Html.Raw(Model.Config.GetLightboxUrl(o.Image??"")), 399), false)
);

WriteLiteral(">\r\n\t      \t<img");

WriteAttribute("src", Tuple.Create(" src=\"", 470), Tuple.Create("\"", 530)
            
            #line 17 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
, Tuple.Create(Tuple.Create("", 476), Tuple.Create<System.Object, System.Int32>(Html.Raw(Model.Config.GetPreviewUrl(o.Image??"")), 476), false)
);

WriteAttribute("alt", Tuple.Create(" alt=\"", 531), Tuple.Create("\"", 547)
            
            #line 17 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
, Tuple.Create(Tuple.Create("", 537), Tuple.Create<System.Object, System.Int32>(o.Title, 537), false)
);

WriteAttribute("title", Tuple.Create(" title=\"", 548), Tuple.Create("\"", 566)
            
            #line 17 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
, Tuple.Create(Tuple.Create("", 556), Tuple.Create<System.Object, System.Int32>(o.Title, 556), false)
);

WriteLiteral(" />\r\n\t      </a>\r\n");
            
            #line 19 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
   }
   else
   {

            
            #line default
            #line hidden
WriteLiteral("\t    \t<img");

WriteAttribute("src", Tuple.Create(" src=\"", 616), Tuple.Create("\"", 676)
            
            #line 21 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
, Tuple.Create(Tuple.Create("", 622), Tuple.Create<System.Object, System.Int32>(Html.Raw(Model.Config.GetPreviewUrl(o.Image??"")), 622), false)
);

WriteAttribute("alt", Tuple.Create(" alt=\"", 677), Tuple.Create("\"", 693)
            
            #line 21 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
, Tuple.Create(Tuple.Create("", 683), Tuple.Create<System.Object, System.Int32>(o.Title, 683), false)
);

WriteAttribute("title", Tuple.Create(" title=\"", 694), Tuple.Create("\"", 712)
            
            #line 21 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
, Tuple.Create(Tuple.Create("", 702), Tuple.Create<System.Object, System.Int32>(o.Title, 702), false)
);

WriteLiteral(" />\r\n");
            
            #line 22 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
   }

            
            #line default
            #line hidden
WriteLiteral("\t</div>\r\n\t\r\n\t<div");

WriteLiteral(" class=\"perex\"");

WriteLiteral(">");

            
            #line 25 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
            Write(Html.Raw(@o.Perex??""));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\t          \r\n\t<div");

WriteLiteral(" class=\"text\"");

WriteLiteral(">");

            
            #line 27 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
            Write(Html.Raw(@o.Text??""));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\t\r\n    <a");

WriteLiteral(" href=\"javascript:history.back()\"");

WriteLiteral(" class=\"article-back\"");

WriteLiteral(">Zpět...</a>\r\n  \r\n  \r\n  \t<div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>\r\n\r\n  </div>\r\n");
            
            #line 35 "..\..\Areas\DevelopeModule\Views\Article\Detail.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>");
        }
    }
}
#pragma warning restore 1591
