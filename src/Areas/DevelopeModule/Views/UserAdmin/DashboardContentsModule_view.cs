namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.UserAdmin {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    #line 2 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    using Develope.Helpers;
    using Telnoren.CMS.Content.Models;
    using Telnoren.CMS.Content.Query;
    using Telnoren.CMS.FrontEnd.Models;
    using Telnoren.Web.Mvc;
    using Telnoren.Web.Mvc.Translation;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/UserAdmin/DashboardContentsModule.cshtml")]
    public class DashboardContentsModule_view : System.Web.Mvc.WebViewPage<Telnoren.CMS.Content.Query.IContentQuery<Telnoren.CMS.Content.Models.TextContent>> {
        
        #line hidden

        public DashboardContentsModule_view() {
        }
        public override void Execute() {
            
            #line 1 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
            
            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 4 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
  

  Dictionary<string, Column> listColumns = ViewBag.Columns ;
  string MoreUrl = ViewBag.DetailUrl;
  string AllItemsUrl = ViewBag.AllItemsUrl;
  

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n  <div");

WriteAttribute("class", Tuple.Create(" class=\"", 219), Tuple.Create("\"", 241)
            
            #line 11 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
, Tuple.Create(Tuple.Create("", 227), Tuple.Create<System.Object, System.Int32>(ViewBag.Class
            
            #line default
            #line hidden
, 227), false)
);

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"panel-obsah\"");

WriteLiteral(">\r\n      <div");

WriteLiteral(" class=\"panel-icon\"");

WriteLiteral("></div>\r\n      <div");

WriteLiteral(" class=\"panel-nadpis\"");

WriteLiteral(">");


                         Write(ViewBag.ModuleTitle);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n      <div");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></div>   \r\n      <div");

WriteLiteral(" class=\"window form-window\"");

WriteLiteral(">\r\n      <table>\r\n      <tr");

WriteLiteral(" class=\"mess-item-head\"");

WriteLiteral(">\r\n");


            
            #line 27 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
        foreach (KeyValuePair<string, Column> item in listColumns)
        {
    
            
            #line default
            #line hidden
WriteLiteral("          <th");

WriteAttribute("class", Tuple.Create(" class=\"", 553), Tuple.Create("\"", 584)
            
            #line 29 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
, Tuple.Create(Tuple.Create("", 561), Tuple.Create("item-", 561), true)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create("", 566), Tuple.Create<System.Object, System.Int32>(item.Key.ToLower()
            
            #line 29 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
                                 , 566), false)
);

WriteLiteral("> ");


                                     Write(item.Value.Label);

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");


            
            #line 30 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
        }
            
            #line default
            #line hidden
WriteLiteral("                  \r\n");


            
            #line 32 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
          
        if (!string.IsNullOrEmpty(MoreUrl))
        {
    
            
            #line default
            #line hidden
WriteLiteral("          <th");

WriteLiteral(" class=\"item-detail\"");

WriteLiteral("></th>\r\n");


            
            #line 35 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
        }
            
            #line default
            #line hidden
WriteLiteral("    \r\n      </tr>\r\n      \r\n\r\n");


            
            #line 41 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
       foreach (TextContent mess in Model)
       {
    
            
            #line default
            #line hidden
WriteLiteral("        <tr");

WriteLiteral(" class=\"mess-item\"");

WriteLiteral(">\r\n");


            
            #line 43 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
          foreach (KeyValuePair<string, Column> item in listColumns)
          {
    
            
            #line default
            #line hidden
WriteLiteral("          <td");

WriteAttribute("class", Tuple.Create(" class=\"", 919), Tuple.Create("\"", 950)
            
            #line 45 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
, Tuple.Create(Tuple.Create("", 927), Tuple.Create("item-", 927), true)
            
            #line default
            #line hidden
, Tuple.Create(Tuple.Create("", 932), Tuple.Create<System.Object, System.Int32>(item.Key.ToLower()
            
            #line 45 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
                                 , 932), false)
);

WriteLiteral("> ");


                                     Write(mess[item.Key]);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");


            
            #line 46 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
          }
            
            #line default
            #line hidden
WriteLiteral("                  \r\n");


            
            #line 48 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
          
        if (!string.IsNullOrEmpty(MoreUrl))
        {
    
            
            #line default
            #line hidden
WriteLiteral("          <td");

WriteLiteral(" class=\"item-detail\"");

WriteLiteral("><a");

WriteAttribute("href", Tuple.Create(" href=\"", 1103), Tuple.Create("\"", 1135)
            
            #line 50 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
, Tuple.Create(Tuple.Create("", 1110), Tuple.Create<System.Object, System.Int32>(mess.ToString(MoreUrl)
            
            #line 50 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
                                                                     , 1110), false)
);

WriteLiteral("></a></td>\r\n");


            
            #line 51 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
        }
            
            #line default
            #line hidden
WriteLiteral("         \r\n        </tr>\r\n");


            
            #line 54 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
       }
            
            #line default
            #line hidden
WriteLiteral("\r\n      </table>\r\n      </div>\r\n");


            
            #line 59 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
      if (!string.IsNullOrEmpty(AllItemsUrl)) { 
            
            #line default
            #line hidden
WriteLiteral("      <a");

WriteAttribute("href", Tuple.Create(" href=\"", 1294), Tuple.Create("\"", 1323)
            
            #line 60 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
, Tuple.Create(Tuple.Create("", 1301), Tuple.Create<System.Object, System.Int32>(Html.Raw(AllItemsUrl)
            
            #line 60 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
                         , 1301), false)
);

WriteLiteral(" class=\"mess-btn btn\"");

WriteLiteral(">Zobrazit vše</a>\r\n");


            
            #line 61 "..\..\Areas\DevelopeModule\Views\UserAdmin\DashboardContentsModule.cshtml"
      }
            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n  </div>");

        }
    }
}
