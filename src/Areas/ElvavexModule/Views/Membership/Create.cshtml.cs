using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.WebPages;
using Telnoren.Web.Script.Serialization;

#line 2 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
using Elvavex.Helpers;

#line default
#line hidden
#line 3 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
using Telnoren.CMS.Web;

#line default
#line hidden
#line 4 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
using Telnoren.Globalization;

#line default
#line hidden
#line 5 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
using Telnoren.Web;

#line default
#line hidden
#line 6 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
using Telnoren.Web.Mvc;

#line default
#line hidden
#line 7 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
using Telnoren.Web.Url;

#line default
#line hidden

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.Membership
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/Membership/Create.cshtml")]
    public class Create_view : System.Web.Mvc.WebViewPage<Elvavex.ElvavexModule.Controllers.Membership.CreateUserModel>
    {
        public Create_view()
        {
        }
        public override void Execute()
        {

#line 2 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"

#line default
#line hidden
WriteLiteral("\r\n");


#line 4 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
  
    ViewBag.Title = "Vytvořit uživatele".Localize();
    Layout = "~/Views/Shared/Elvavex-Blank.cshtml";
    var membership = (Telnoren.CMS.Membership.Models.Membership)ViewBag.Membership;

#line default
#line hidden

WriteLiteral("\r\n\r\n");


            
            #line 9 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
  
    DefineSection("Panel", () =>
    {

#line default
#line hidden
WriteLiteral("\r\n        <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n       \t\t<li>\r\n                <a");

WriteLiteral(" data-ajaxform=\"\"");

WriteAttribute("href", Tuple.Create(" href=\"", 443), Tuple.Create("\"", 516)
, Tuple.Create(Tuple.Create("", 450), Tuple.Create<System.Object, System.Int32>(Url.Action("Create", Html.ViewContext.RequestContext.AllRouteValues())
, 450), false)
);

WriteLiteral(" >\r\n");

WriteLiteral("                    ");


                               Write(Html.IconImage("save"));

                                                           WriteLiteral(" ");


                                                                     Write("Save".Localize("Editors"));

WriteLiteral("\r\n                </a>\r\n            </li>\r\n\r\n\r\n            <li>\r\n                <a ");


              Write(ElvavexViewHelper.BackTarget(Html));

                                                      WriteLiteral(" href=\"");


                                                                           Write(ReturnHref(Html.ViewContext.RequestContext.GetRequestValue("return")));

WriteLiteral("\">\r\n");

WriteLiteral("                    ");


                               Write(Html.IconImage("cancel"));

                                                             WriteLiteral(" ");


                                                                        Write("Back".Localize("Editors"));

WriteLiteral("\r\n                </a>\r\n            </li>\r\n        </ul>\r\n");


    });

#line default
#line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"block common-form elvavex-form edit-container create-membershipuser\"");

WriteLiteral(">    \r\n    <div");

WriteLiteral(" class=\"edit-header\"");

WriteLiteral(">\r\n        <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");


                Write(ViewBag.Title);

WriteLiteral("</h1>  \r\n        <div");

WriteLiteral(" class=\"cleaner\"");

WriteLiteral("></div>        \r\n    </div>\r\n    \r\n    <div");

WriteLiteral(" class=\"edit-content\"");

WriteLiteral(">    \r\n\r\n    \r\n");


            
            #line 62 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
 using (Html.BeginForm())
{

#line default
#line hidden

           Write(Html.HiddenFor(m => Model.MembershipName));

#line default
#line hidden

   Write(Html.HiddenFor(m => Model.SiteName));

#line default
#line hidden

WriteLiteral("    \t<table>\r\n\t\t\r\n\t\t\r\n");


      
            
            #line 69 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
       if (!membership.LoginByEmail)
        {

#line default
#line hidden

                Write(Html.EditorFor(m => m.UserName));

#line default
#line hidden


#line 71 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
        }

#line default
#line hidden

WriteLiteral("\t\t");


   Write(Html.EditorFor(m => m.Email));

#line default
#line hidden

WriteLiteral("\r\n\t\t\r\n\t\t<tr");

WriteLiteral(" class=\"edit-usepassword\"");

WriteLiteral(">\r\n            <th><label");

WriteLiteral(" for=\"UsePassword\"");

WriteLiteral(" data-displayname=\"UsePassword\"");

WriteLiteral(">Zadat heslo</label></th>\r\n            <td>\r\n                <input");

WriteLiteral(" defaultvalue=\"False\"");

WriteLiteral(" data-val=\"true\"");

WriteLiteral(" id=\"UsePassword\"");

WriteLiteral(" name=\"UsePassword\"");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" data-bind = \"checked: data.UsePassword\" />\r\n                <input");

WriteLiteral(" name=\"UsePassword\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"false\"");

WriteLiteral(">\r\n                <em");

WriteLiteral(" class=\"tip\"");

WriteLiteral(">Pokud nebude zadáno heslo, bude uživateli zaslán e-mail pro jeho zadání</em>\r\n            </td>\r\n        </tr>\r\n\r\n        <!-- ko if: data.UsePassword() -->\r\n");

WriteLiteral("        ");


   Write(Html.EditorFor(m => m.Password));

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("        ");


   Write(Html.EditorFor(m => m.PasswordAgain));

#line default
#line hidden

WriteLiteral("\r\n        <!-- /ko -->\r\n        \r\n        <!-- ko if: !data.UsePassword() -->\r\n        <input");

WriteLiteral(" id=\"Password\"");

WriteLiteral(" name=\"Password\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"asdfghjklASDFGHJKL@1245\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" id=\"PasswordAgain\"");

WriteLiteral(" name=\"PasswordAgain\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"asdfghjklASDFGHJKL@1245\"");

WriteLiteral(">\r\n        <!-- /ko -->\r\n        \r\n");

WriteLiteral("        ");


   Write(Html.EditorFor(m => m.FirstName));

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("        ");


   Write(Html.EditorFor(m => m.Surname));

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("\t\t");


   Write(Html.EditorFor(m => m.Phone));

#line default
#line hidden

WriteLiteral("\t\r\n\t\t\t\r\n\t\t\r\n\t\t</table>\r\n");


      
            
            #line 91 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
       if(membership.LoginByEmail)
        {
            
#line default
#line hidden

#line 93 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
       Write(Html.HiddenFor(m => m.UserName));

#line default
#line hidden

WriteLiteral("          <script>\r\n          $(function(){\r\n            $(\'tr.edit-email td\').append(\'<em class=\"tip\">E-mail je zároveň uživatelské jméno</em>\');\r\n            $(\'input#UserName\').val($(\'tr.edit-email input\').val());\r\n            $(\'tr.edit-email input\').keyup(function() {\r\n                $(\'input#UserName\').val($(\'tr.edit-email input\').val());\r\n            })\r\n          });\r\n          \r\n          </script>\r\n");


#line 103 "..\..\Areas\ElvavexModule\Views\Membership\Create.cshtml"
        }
}

#line default
#line hidden

WriteLiteral("    \r\n    \r\n\t<script>\r\n\t   var debugModel;\r\n\t   function AppViewModel() {\r\n            var self = this;\r\n\r\n            self.data = ko.mapping.fromJS(");


                                      Write(Html.Raw(JsonHelper.ToJSON(Model).Replace("<", "\\u003c")));

#line default
#line hidden

WriteLiteral(");\r\n       }\r\n       \r\n\t\t$(function(){\r\n\t\t\tvar model = d" +
"ebugModel = new AppViewModel();\r\n\t\t\t\r\n\t\t\tko.applyBindings(model, $(\".edit-cont" +
"ent > form\")[0]);\r\n\t\t})\r\n\t\t\r\n\t\t\r\n\t\t\r\n\t</script>\r\n</div>\r\n");

        }

        private static string ReturnHref(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }
            var chars = new System.Text.StringBuilder();
            foreach (var c in url)
            {
                if (c > ' ')
                {
                    chars.Append(c);
                }
            }
            var normalized = chars.ToString();
            var end = normalized.IndexOfAny(new[] { '/', '\\', '?', '#' });
            var colon = normalized.IndexOf(':');
            if (colon >= 0 && (end < 0 || colon < end))
            {
                var scheme = normalized.Substring(0, colon);
                if (!scheme.Equals(Uri.UriSchemeHttp, StringComparison.OrdinalIgnoreCase)
                    && !scheme.Equals(Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase))
                {
                    return string.Empty;
                }
            }
            return url;
        }
    }
}
#pragma warning restore 1591
