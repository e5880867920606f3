namespace Telnoren.Views.Precompiled.Views.Shared {
    using System;
    using Elvavex.Helpers;
    using Telnoren.CMS.Sites.Services;
    using Telnoren.CMS.Web;
    using Telnoren.Globalization;
    
    
    /// <summary>
    ///Represents a strongly typed view.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_ElvavexQuickLinks.cshtml")]
    public class ElvavexQuickLinks_view : System.Web.Mvc.WebViewPage<object> {
		public ElvavexQuickLinks_view() {
		}
        public override void Execute() {
WriteLiteral("<ul");

WriteLiteral(" class=\"quicklinks\"");

WriteLiteral(">\r\n\r\n\r\n");

 if (ServiceFactory.UserManager.IsAdministrator(Html.ViewContext.HttpContext.User.Identity.Name))
{

WriteLiteral("        <li");

WriteLiteral(" class=\"last j_DropDown\"");

WriteLiteral(">\r\n            <a>\r\n");

WriteLiteral("                ");

            
            #line 10 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
       Write(Html.IconImage(IconImagePredefined.Server));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

            
            #line 11 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
           Write(Html.IconImage("arrow small white-down"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                Supervisor\r\n            </a>\r\n            <ul");

WriteLiteral(" class=\"j_DropDownContent hide\"");

WriteLiteral(">\r\n                <li>\r\n                    <a");

WriteAttribute("href", Tuple.Create(" href=\"", 452), Tuple.Create("\"", 526)
            
            #line 15 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
, Tuple.Create(Tuple.Create("", 459), Tuple.Create<System.Object, System.Int32>(Url.Action("Cluster", new { area = "Home", controller="Sites"})
            
            #line default
            #line hidden
, 459), false)
);

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 16 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
                   Write(Html.IconImage(IconImagePredefined.Nodes));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

            
            #line 17 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
                     Write("Cluster".Localize());

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </a>\r\n                </li>\r\n                <li>\r\n" +
"                    <a");

WriteAttribute("href", Tuple.Create(" href=\"", 742), Tuple.Create("\"", 817)
            
            #line 20 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
, Tuple.Create(Tuple.Create("", 749), Tuple.Create<System.Object, System.Int32>(Url.Action("index", new { area="Users" , controller="account"})
            
            #line default
            #line hidden
, 749), false)
);

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 21 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
                   Write(Html.IconImage("users-roles"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

            
            #line 22 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
                     Write("Users".Localize());

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </a>\r\n                </li>\r\n            </ul" +
">\r\n        </li>\r\n");

            
            #line 27 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n    <li");

WriteLiteral(" class=\"last j_DropDown\"");

WriteLiteral(">\r\n        <a>\r\n");

WriteLiteral("            ");

            
            #line 30 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
       Write(Html.IconImage("profile"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 31 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
       Write(Html.IconImage("arrow small white-down"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 32 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
       Write(ViewContext.HttpContext.User.Identity.Name);

            
            #line default
            #line hidden
WriteLiteral("\r\n        </a>\r\n        <ul");

WriteLiteral(" class=\"j_DropDownContent hide\"");

WriteLiteral(">\r\n            <li>\r\n                <a");

WriteAttribute("href", Tuple.Create(" href=\"", 1310), Tuple.Create("\"", 1444)
            
            #line 35 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
, Tuple.Create(Tuple.Create("", 1317), Tuple.Create<System.Object, System.Int32>(Url.Action("ChangePassword", new { controller="account", area="Users" , returnUrl=ViewContext.HttpContext.Request.RawUrl})
            
            #line default
            #line hidden
, 1317), false)
);

WriteLiteral(">");

            
            #line 35 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
                                                                                                                                                       Write("Změnit heslo".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </li>\r\n            <li>\r\n                <a");

WriteAttribute("href", Tuple.Create(" href=\"", 1535), Tuple.Create("\"", 1629)
            
            #line 38 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
, Tuple.Create(Tuple.Create("", 1542), Tuple.Create<System.Object, System.Int32>(Url.Action("SignOut", new { controller="Logon", area="account" , ReturnUrl="/"})
            
            #line default
            #line hidden
, 1542), false)
);

WriteLiteral(">");

            
            #line 38 "..\..\Views\Shared\_ElvavexQuickLinks.cshtml"
                                                                                                                                                   Write("Odhlásit".Localize());

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </li>\r\n        </ul>\r\n    </li>\r\n</ul>\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
