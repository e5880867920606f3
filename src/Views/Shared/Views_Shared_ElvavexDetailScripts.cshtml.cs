namespace Telnoren.Views.Precompiled.Views.Shared {
    
    
    /// <summary>
    ///Represents a strongly typed view.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_ElvavexDetailScripts.cshtml")]
    public class ElvavexDetailScripts_view : System.Web.Mvc.WebViewPage<object> {
		public ElvavexDetailScripts_view() {
		}
        public override void Execute() {
WriteLiteral("\r\n<script>\r\n\t$(function() {\r\n\t\tvar expandGroup = $(window.location.hash);\r\n\t\tif (" +
" expandGroup.length > 0) {\r\n\t\t\t$(\'.edit-group\').removeClass(\'group-expanded\'" +
");\r\n\t\t\texpandGroup.addClass(\'group-expanded\');\r\n\t\t\t$(\'html, body\').animate" +
"({\r\n\t\t        scrollTop: expandGroup.offset().top - 50\r\n\t\t    }, 500);\r\n\t\t}\r" +
"\n\t\t\r\n\t    $(\'.edit-group .edit-group-title\').click(function() {\r\n\t\t    $" +
"(this).parent().toggleClass(\'group-expanded\');\r\n\t\t    window.location.hash = " +
"\'#\'+$(this).parent().attr(\'id\');\r\n\t\t});\r\n\t\r\n\t\r\n\t});\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
