namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.Gallery
{
    using System;
    using System.Linq;
    using System.Web;
    
    #line 1 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
    using Elvavex.Attributes;
    
    #line default
    #line hidden
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/Gallery/Gallery.cshtml")]
    public class Gallery_view : System.Web.Mvc.WebViewPage<Elvavex.Models.GalleryModel>
    {
#line hidden
        public Gallery_view()
        {
        }
        public override void Execute()
        {
            
            #line 5 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
  
	int index = 0;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteAttribute("class", Tuple.Create(" class=\"", 73), Tuple.Create("\"", 110)
, Tuple.Create(Tuple.Create("", 81), Tuple.Create("gallery", 81), true)
, Tuple.Create(Tuple.Create(" ", 88), Tuple.Create<System.Object, System.Int32>(Model.UniqueCssClass, 89), false)
);

WriteLiteral(" ");

            
            #line 19 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
Write(Elvavex.Helpers.ElvavexViewHelper.EditConfig<Elvavex.Cms.Config.Modules.GalleryConfig>(Model));

            
            #line default
            #line hidden
WriteLiteral(">\r\n\r\n");

            
            #line 21 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
 if(Model.Items == null || !Model.Items.Any()) {
            
            #line default
            #line hidden
WriteLiteral("          <div");

WriteLiteral(" class=\"empty-list\"");

WriteLiteral(">");

            
            #line 23 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
Write(Html.Raw(Telnoren.CMS.Sites.Globalization.SiteLabel.Label("Bohužel nebyly žádné fotografie nalezeny.", "Gallery_empty", "")));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n");

            
            #line 24 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
} else {
            
            #line default
            #line hidden
            
            #line 25 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
 foreach (var Item in Model.Items) { IHtmlString imageUrl = Html.GetCachedImage(Item.Image ?? "", Model.Config.LightboxWidth, Model.Config.LightboxHeight); index++; int step = index % Model.Config.IndexModulo;
            
            #line default
            #line hidden
WriteLiteral("\t      <div");

WriteAttribute("class", Tuple.Create(" class=\"", 583), Tuple.Create("\"", 625)
, Tuple.Create(Tuple.Create("", 591), Tuple.Create("gallery-item", 591), true)
, Tuple.Create(Tuple.Create(" ", 603), Tuple.Create("index-", 604), true)
, Tuple.Create(Tuple.Create("", 610), Tuple.Create<System.Object, System.Int32>(index, 610), false)
, Tuple.Create(Tuple.Create(" ", 616), Tuple.Create("mod-", 617), true)
, Tuple.Create(Tuple.Create("", 621), Tuple.Create<System.Object, System.Int32>(step, 621), false)
);

WriteLiteral("  ");

            
            #line 27 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
Write(Elvavex.Helpers.ElvavexViewHelper.Edit(Item));

            
            #line default
            #line hidden
WriteLiteral(">\r\n\t      \r\n");

            
            #line 30 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
 if (Model.Config.ShowText) { 
            
            #line default
            #line hidden
WriteLiteral("\t\t\t<div");

WriteLiteral(" class=\"text\"");

WriteLiteral(">\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 32 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
Write(Html.Raw(Item.Text));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</div>\r\n");

            
            #line 34 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
} 
            
            #line default
            #line hidden
WriteLiteral("\t      \t\r\n\t\t  \t<div");

WriteLiteral(" class=\"image\"");

WriteLiteral(">\t\t      \r\n");

            
            #line 38 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
 if (Model.Config.Lightbox) { 
            
            #line default
            #line hidden
WriteLiteral("            <a");

WriteLiteral(" data-lightbox=\"");

            
            #line 39 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
                       Write(Model.Config.ModuleKey);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-title=\"");

            
            #line 39 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
                                                                  Write(Item.Title);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteAttribute("href", Tuple.Create(" href=\"", 939), Tuple.Create("\"", 956)
, Tuple.Create(Tuple.Create("", 946), Tuple.Create<System.Object, System.Int32>(imageUrl, 946), false)
);

WriteLiteral(">     \r\n              <img");

WriteAttribute("src", Tuple.Create(" src=\"", 983), Tuple.Create("\"", 1081)
, Tuple.Create(Tuple.Create("", 989), Tuple.Create<System.Object, System.Int32>(Html.GetCachedImage(Item.Image ?? "", Model.Config.PreviewWidth, Model.Config.PreviewHeight), 989), false)
);

WriteAttribute("alt", Tuple.Create(" alt=\"", 1082), Tuple.Create("\"", 1098)
, Tuple.Create(Tuple.Create("", 1088), Tuple.Create<System.Object, System.Int32>(Item.Title, 1088), false)
);

WriteAttribute("title", Tuple.Create(" title=\"", 1099), Tuple.Create("\"", 1117)
, Tuple.Create(Tuple.Create("", 1107), Tuple.Create<System.Object, System.Int32>(Item.Title, 1107), false)
);

WriteLiteral(" />\r\n            </a>\r\n");

            
            #line 41 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
} else {
            
            #line default
            #line hidden
WriteLiteral("              <img");

WriteAttribute("src", Tuple.Create(" src=\"", 1194), Tuple.Create("\"", 1292)
, Tuple.Create(Tuple.Create("", 1200), Tuple.Create<System.Object, System.Int32>(Html.GetCachedImage(Item.Image ?? "", Model.Config.PreviewWidth, Model.Config.PreviewHeight), 1200), false)
);

WriteAttribute("alt", Tuple.Create(" alt=\"", 1293), Tuple.Create("\"", 1309)
, Tuple.Create(Tuple.Create("", 1299), Tuple.Create<System.Object, System.Int32>(Item.Title, 1299), false)
);

WriteAttribute("title", Tuple.Create(" title=\"", 1310), Tuple.Create("\"", 1328)
, Tuple.Create(Tuple.Create("", 1318), Tuple.Create<System.Object, System.Int32>(Item.Title, 1318), false)
);

WriteLiteral(" />\r\n");

            
            #line 43 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
} 
            
            #line default
            #line hidden
WriteLiteral("\t        </div>\r\n\r\n");

            
            #line 46 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
 if (Model.Config.ShowTitle) { 
            
            #line default
            #line hidden
WriteLiteral("\t\t\t<div");

WriteLiteral(" class=\"title\"");

WriteLiteral(">\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 48 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
Write(Html.Raw(Item.Title));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</div>\r\n");

            
            #line 50 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\t      </div>\r\n");

            
            #line 52 "..\..\..\..\..\Plugins\Elvavex.PrecompiledWeb\Precompiled\Areas\ElvavexModule\Views\Gallery\Gallery.cshtml"
  }
}

            
            #line default
            #line hidden
WriteLiteral("\t\r\n\t\r\n\t<div");

WriteLiteral(" class=\"cleaner cl\"");

WriteLiteral("></div>\r\n  \r\n</div>\r\n  ");

        }
    }
}
#pragma warning restore 1591
