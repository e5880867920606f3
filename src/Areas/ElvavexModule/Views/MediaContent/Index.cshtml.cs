#pragma warning disable 1591

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.MediaContent
{
    using Telnoren.CMS.Web;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Principal;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Web.WebPages;
    using Telnoren.CMS.Content.Models;
    using Telnoren.CMS.Form.Html;
    using Telnoren.CMS.Sites.Extension.UI.TopToolbar;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc;
    using Telnoren.Web.Mvc.Html;
    using Telnoren.Web.Mvc.Paging;
    using Elvavex.Helpers;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/MediaContent/Index.cshtml")]
    public class Index_view : System.Web.Mvc.WebViewPage<Telnoren.CMS.Web.Areas.Contents.Models.MediaContentGrid>
    {
        public System.Web.WebPages.HelperResult RenderHeader(bool isSelection)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {

WriteLiteralTo(__razor_helper_writer, "    <thead>\r\n        <tr>\r\n            <th");

WriteLiteralTo(__razor_helper_writer, " class=\"checkbox mutiple\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                <div>\r\n                    <input");

WriteLiteralTo(__razor_helper_writer, " type=\"checkbox\"");

WriteLiteralTo(__razor_helper_writer, " class=\"select-all\"");

WriteLiteralTo(__razor_helper_writer, " />\r\n");

WriteLiteralTo(__razor_helper_writer, "                    ");

WriteTo(__razor_helper_writer, Html.IconImage("arrow"));

WriteLiteralTo(__razor_helper_writer, "\r\n                    <ul");

WriteLiteralTo(__razor_helper_writer, " class=\"hide\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                        <li>Select:</li>\r\n                        <li");

WriteLiteralTo(__razor_helper_writer, " class=\"all\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                            <a>\r\n");

WriteLiteralTo(__razor_helper_writer, "                                ");

WriteTo(__razor_helper_writer, Html.Raw("All Elements".Localize()));

WriteLiteralTo(__razor_helper_writer, "\r\n                            </a>\r\n                        </li>\r\n                        <li");

WriteLiteralTo(__razor_helper_writer, " class=\"docs\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                            <a>\r\n");

WriteLiteralTo(__razor_helper_writer, "                                ");

WriteTo(__razor_helper_writer, Html.Raw("Only Documents".Localize()));

WriteLiteralTo(__razor_helper_writer, "\r\n                            </a>\r\n                        </li>\r\n                        <li");

WriteLiteralTo(__razor_helper_writer, " class=\"folders\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                            <a>\r\n");

WriteLiteralTo(__razor_helper_writer, "                                ");

WriteTo(__razor_helper_writer, Html.Raw("Only Folders".Localize()));

WriteLiteralTo(__razor_helper_writer, "\r\n                            </a>\r\n                        </li>\r\n                        <li");

WriteLiteralTo(__razor_helper_writer, " class=\"none\"");

WriteLiteralTo(__razor_helper_writer, ">\r\n                            <a>\r\n");

WriteLiteralTo(__razor_helper_writer, "                                ");

WriteTo(__razor_helper_writer, Html.Raw("None".Localize()));

WriteLiteralTo(__razor_helper_writer, "\r\n                            </a>\r\n                        </li>\r\n                    </ul>\r\n                </div>\r\n            </th>\r\n            <th");

WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 6527), Tuple.Create("\"", 6623)
, Tuple.Create(Tuple.Create("", 6535), Tuple.Create("common", 6535), true)
, Tuple.Create(Tuple.Create(" ", 6541), Tuple.Create<System.Object, System.Int32>(ViewContext.RequestContext.RenderSortHeaderClass("FileName", 1)
, 6542), false)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "                ");

WriteTo(__razor_helper_writer, ViewContext.RequestContext.RenderGridHeader(@"Title".Localize(), "FileName", 1));

WriteLiteralTo(__razor_helper_writer, "\r\n            </th>\r\n            <th");

WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 6775), Tuple.Create("\"", 6869)
, Tuple.Create(Tuple.Create("", 6783), Tuple.Create("type", 6783), true)
, Tuple.Create(Tuple.Create(" ", 6787), Tuple.Create<System.Object, System.Int32>(ViewContext.RequestContext.RenderSortHeaderClass("FileType", 2)
, 6788), false)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "                ");

WriteTo(__razor_helper_writer, ViewContext.RequestContext.RenderGridHeader(@"FileType".Localize(), "FileType", 2));

WriteLiteralTo(__razor_helper_writer, "\r\n            </th>\r\n            <th");

WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 7024), Tuple.Create("\"", 7125)
, Tuple.Create(Tuple.Create("", 7032), Tuple.Create("date", 7032), true)
, Tuple.Create(Tuple.Create(" ", 7036), Tuple.Create<System.Object, System.Int32>(ViewContext.RequestContext.RenderSortHeaderClass("UtcCreationDate", 3)
, 7037), false)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "                ");

WriteTo(__razor_helper_writer, ViewContext.RequestContext.RenderGridHeader(@"Date".Localize(), "UtcCreationDate", 3));

WriteLiteralTo(__razor_helper_writer, "\r\n            </th>\r\n            <th");

WriteAttributeTo(__razor_helper_writer, "class", Tuple.Create(" class=\"", 7283), Tuple.Create("\"", 7373)
, Tuple.Create(Tuple.Create("", 7291), Tuple.Create("size", 7291), true)
, Tuple.Create(Tuple.Create(" ", 7295), Tuple.Create<System.Object, System.Int32>(ViewContext.RequestContext.RenderSortHeaderClass("Size", 4)
, 7296), false)
);

WriteLiteralTo(__razor_helper_writer, ">\r\n");

WriteLiteralTo(__razor_helper_writer, "                ");

WriteTo(__razor_helper_writer, ViewContext.RequestContext.RenderGridHeader(@"Size".Localize(), "Size", 4));

WriteLiteralTo(__razor_helper_writer, "\r\n            </th>\r\n            \r\n");

                      if (isSelection)
                        {

WriteLiteralTo(__razor_helper_writer, "            <th></th>\r\n");

                        }

WriteLiteralTo(__razor_helper_writer, "\r\n    </thead>\r\n");

});

        }

        public Index_view()
        {
        }

        public override void Execute()
        {
            ViewBag.Title = "Souborový manažer".Localize();
            bool isSelection = bool.Parse(ViewContext.RequestContext.GetRequestValue("selection") ?? "false");
            ViewBag.BlankLayout = isSelection;
            ViewBag.BodyClass = "media-library";
            ViewBag.SelectedMenu = "link-files";
            Layout = "~/Views/Shared/ElvavexLayout.cshtml";
            string fileType = ViewContext.RequestContext.GetRequestValue("fileType");
            var fileTypeMap = new Dictionary<string, List<string>>();
            fileTypeMap.Add("image", new List<string>() { "jpg", "png", "gif", "jpeg", "bmp" });
            List<string> acceptFileTypes = string.IsNullOrWhiteSpace(fileType) ? new List<string>() : (fileTypeMap.ContainsKey(fileType.ToLower()) ? fileTypeMap[fileType.ToLower()] : new List<string>());
            var action = ViewContext.RequestContext.GetRequestValue("action");
            Folder[] childFolders = Model.ChildFolders.ToArray();
            MediaContent[] contents = Model.Contents == null ? new MediaContent[0] : Model.Contents.ToArray();
            string[] folderPaths = (ViewContext.RequestContext.GetRequestValue("FolderName") == null ? new string[0] : FolderHelper.SplitFullName(ViewContext.RequestContext.GetRequestValue("FolderName"))).ToArray();
            string parentFolder = "";
            if (folderPaths.Length > 1)
            {
                parentFolder = CollectionHelpers.Join(folderPaths.Reverse().Skip(1).Reverse(), "~");
            }
            Func<RouteValueDictionary> routeValues = () => ViewContext.RequestContext.AllRouteValues().Merge("TargetToParent", "false").Merge("return", "");
            string currentUrl = ViewContext.HttpContext.Request.RawUrl;

            WriteLiteral("\r\n");

DefineSection("Panel", () => {

WriteLiteral("\r\n    <ul");

WriteLiteral(" class=\"panel\"");

WriteLiteral(">\r\n    \r\n        <li>");

       Write(routeValues()["Return"]);

WriteLiteral("</li>\r\n\r\n");

if (isSelection)
        {

WriteLiteral("        <li>\r\n              <a");

WriteLiteral(" id=\"cancelBtn\"");

WriteLiteral(" class=\"button gray cancel action\"");

WriteLiteral(">");

Write(Html.IconImage("cancel"));

                                                    Write("Zrušit".Localize());

WriteLiteral("</a>\r\n        </li>\r\n");

        }

WriteLiteral("\r\n        <li>\r\n            <a");

WriteLiteral(" class=\"button gray action\"");

WriteAttribute("href", Tuple.Create(" href=\"", 1920), Tuple.Create("\"", 1996)
, Tuple.Create(Tuple.Create("", 1927), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", routeValues().Merge("FolderName", parentFolder))
, 1927), false)
);

WriteLiteral(">");

                                                                                                                                               Write(Html.IconImage("upload"));

                                                                                                                            Write("Nahoru".Localize());

WriteLiteral("</a>\r\n        </li> \r\n        \r\n\r\n        <li><a");

WriteLiteral(" id=\"CreateFolder\"");

WriteLiteral(">");

                                                              Write(Html.IconImage("add-folder"));

                                                                                        Write("Nová složka".Localize());

WriteLiteral("</a></li>\r\n\r\n        ");

WriteLiteral("\r\n            <li>\r\n                <a");

WriteLiteral(" class=\"upload-button\"");

WriteLiteral(">\r\n                    <span>\r\n                        <form");

WriteAttribute("action", Tuple.Create(" action=\"", 2351), Tuple.Create("\"", 2429)
, Tuple.Create(Tuple.Create("", 2360), Tuple.Create<System.Object, System.Int32>(Url.Action("Upload", routeValues().Merge("return", currentUrl))
, 2360), false)
);

WriteLiteral(" enctype=\"multipart/form-data\"");

WriteLiteral("\r\n                              method=\"post\"");

WriteLiteral(" class=\"no-stop\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"True\"");

WriteLiteral(" name=\"Overrided\"");

WriteLiteral(" />\r\n                            <input");

WriteLiteral(" type=\"file\"");

WriteLiteral(" name=\"file\"");

WriteAttribute("title", Tuple.Create(" title=\"", 2665), Tuple.Create("\"", 2695)
, Tuple.Create(Tuple.Create("", 2673), Tuple.Create<System.Object, System.Int32>("Upload".Localize()
, 2673), false)
);

WriteLiteral(" />\r\n                        </form>\r\n                    </span>\r\n");

WriteLiteral("                    ");

               Write(Html.IconImage("upload"));

                                         Write("Upload".Localize());

WriteLiteral("\r\n                </a>\r\n            </li>\r\n            <li>\r\n                    <a");

WriteLiteral(" id=\"RenameButton\"");

WriteLiteral(" data-show-on-check=\"Single\"");

WriteLiteral(">");

                                                                   Write(Html.IconImage("edit"));

                                                                                 Write("Přejmenovat".Localize());

WriteLiteral("</a>\r\n            </li>\r\n            \r\n");

if (folderPaths.Length > 0)
        {

WriteLiteral("            <li><a");

WriteAttribute("href", Tuple.Create(" href=\"", 3116), Tuple.Create("\"", 3230)
, Tuple.Create(Tuple.Create("", 3123), Tuple.Create<System.Object, System.Int32>(Url.Action("Html5Uploader", routeValues().Merge("controller", "MediaContent").Merge("return", currentUrl))
, 3123), false)
);

WriteLiteral(">");

                                                                                                                                                                                             Write(Html.IconImage("uploads"));

WriteLiteral(" ");

                                                                                                                                                                                                                      Write("Nahrát soubor".Localize());

WriteLiteral("</a></li>\r\n");

        }

WriteLiteral("        <li>\r\n            <a");

WriteAttribute("href", Tuple.Create(" href=\"", 3340), Tuple.Create("\"", 3398)
, Tuple.Create(Tuple.Create("", 3347), Tuple.Create<System.Object, System.Int32>(Html.Raw(Url.Action("Delete", routeValues()))
, 3347), false)
);

WriteLiteral(" data-show-on-check=\"Any\"");

WriteLiteral(" data-command-type=\"AjaxPost\"");

WriteLiteral(" data-confirm=\"");

                                                                                                                                                                                                                                                                                                                     Write("Are you sure you want to delete these items?".Localize());

WriteLiteral("\"");

WriteLiteral(">");

                                                                                                                                                                                                                                                                                                                                                                                                                    Write(Html.IconImage("delete"));

WriteLiteral(" ");

                                                                                                                                                                                                                                                                                                                                                                                                                                                    Write("Delete".Localize());

WriteLiteral("</a>\r\n        </li>\r\n        <!-- li class=\"j_DropDown\" data-show-on-check=\"Any\">\r\n            <a>\r\n");

WriteLiteral("                ");

           Write("More...".Localize());

WriteLiteral("\r\n");

WriteLiteral("                ");

           Write(Html.IconImage("arrow small white-down"));

WriteLiteral("\r\n            </a>\r\n            <ul");

WriteLiteral(" class=\"j_DropDownContent hide\"");

WriteLiteral(">\r\n                \r\n                <li>\r\n                    <a");

WriteAttribute("href", Tuple.Create(" href=\"", 3907), Tuple.Create("\"", 3978)
, Tuple.Create(Tuple.Create("", 3914), Tuple.Create<System.Object, System.Int32>(Url.Action("Export", routeValues().Merge("return", currentUrl))
, 3914), false)
);

WriteLiteral(" data-show-on-check=\"Any\"");

WriteLiteral(" data-command-type=\"Download\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

                   Write("Export".Localize());

WriteLiteral("\r\n                    </a>\r\n                </li>\r\n            </ul>\r\n        </li -->\r\n");

        foreach (var group in ToolbarButtons.GetToolbarButtons(ViewContext.RequestContext))
        { 
       Write(Html.Partial("_ToolbarGroupButtons", group));
        }

WriteLiteral("    </ul>\r\n\r\n");

});

WriteLiteral("<div");

WriteLiteral(" class=\"topbar clearfix\"");

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"title\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   Write(ViewBag.Title);

WriteLiteral(" <strong>");

                  Write(ViewContext.RequestContext.GetRequestValue("FolderName"));

WriteLiteral("</strong>\r\n    </h1>\r\n    \r\n\r\n");

WriteLiteral("    ");

Write(Html.Partial("_Search"));

WriteLiteral("\r\n    <ul");

WriteLiteral(" class=\"view-switch\"");

WriteLiteral(">        \r\n        <li");

WriteLiteral(" class=\"list active\"");

WriteLiteral("><a");

WriteAttribute("title", Tuple.Create(" title=\"", 4678), Tuple.Create("\"", 4714)
, Tuple.Create(Tuple.Create("", 4686), Tuple.Create<System.Object, System.Int32>("Details view".Localize()
, 4686), false)
);

WriteAttribute("href", Tuple.Create(" href=\"", 4715), Tuple.Create("\"", 4914)
, Tuple.Create(Tuple.Create("", 4722), Tuple.Create<System.Object, System.Int32>(Url.Action(ViewContext.RequestContext.GetRequestValue("action"), ViewContext.RequestContext.GetRequestValue("controller"), ViewContext.RequestContext.AllRouteValues().Merge("listType", null))
, 4722), false)
);

WriteLiteral(">");

Write(Html.IconImage("list"));

WriteLiteral("</a></li>\r\n        <li");

WriteLiteral(" class=\"grid\"");

WriteLiteral("><a");

WriteAttribute("title", Tuple.Create(" title=\"", 4977), Tuple.Create("\"", 5016)
, Tuple.Create(Tuple.Create("", 4985), Tuple.Create<System.Object, System.Int32>("Thumbnails view".Localize()
, 4985), false)
);

WriteAttribute("href", Tuple.Create(" href=\"", 5017), Tuple.Create("\"", 5218)
, Tuple.Create(Tuple.Create("", 5024), Tuple.Create<System.Object, System.Int32>(Url.Action(ViewContext.RequestContext.GetRequestValue("action"), ViewContext.RequestContext.GetRequestValue("controller"), ViewContext.RequestContext.AllRouteValues().Merge("listType", "Grid"))
, 5024), false)
);

WriteLiteral(">");

Write(Html.IconImage("grid"));

WriteLiteral("</a></li>\r\n    </ul>\r\n</div>\r\n");

WriteLiteral("\r\n<div");

WriteLiteral(" class=\"navigation\"");

WriteLiteral(">\r\n              Právě se nacházíte: \r\n");

               if (!isSelection)
                {

WriteLiteral("                  ");

WriteLiteral("\r\n                    <a");

WriteLiteral(" href=\"/admin\"");

WriteLiteral(">Úvod</a> » \r\n                  ");

WriteLiteral("\r\n");

                }

WriteLiteral("              <a");

WriteAttribute("href", Tuple.Create(" href=\"", 7846), Tuple.Create("\"", 7912)
, Tuple.Create(Tuple.Create("", 7853), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", routeValues().Merge("FolderName", ""))
, 7853), false)
);

WriteLiteral(">");

Write(ViewBag.Title);

WriteLiteral("</a>\r\n");

                for (int i = 0; i < folderPaths.Length; i++)
                {

WriteLiteral("                    <span> » </span>\r\n");

                    if (i == folderPaths.Length -1)
                    {

WriteLiteral("                        <span>");

                         Write(folderPaths[i]);

WriteLiteral("</span>\r\n");

                    }
                    else
                    {

WriteLiteral("                        <a");

WriteAttribute("href", Tuple.Create(" href=\"", 8264), Tuple.Create("\"", 8381)
, Tuple.Create(Tuple.Create("", 8271), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", routeValues().Merge("FolderName", FolderHelper.CombineFullName(folderPaths.Take(i + 1))))
, 8271), false)
);

WriteLiteral(">");

Write(folderPaths[i]);

WriteLiteral("</a>\r\n");

                    }
                }

WriteLiteral("\r\n            </div>\r\n\r\n<div");

WriteLiteral(" class=\"admin-o\"");

WriteLiteral(">\r\n<div");

WriteLiteral(" class=\"common-table fixed\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"thead\"");

WriteLiteral(">\r\n        <table>\r\n");

WriteLiteral("            ");

       Write(RenderHeader(isSelection));

WriteLiteral("\r\n        </table>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"tbody\"");

WriteLiteral(">\r\n        <table>\r\n");

WriteLiteral("            ");

       Write(RenderHeader(isSelection));

WriteLiteral("\r\n            <tbody>\r\n                <tr");

WriteLiteral(" id=\"CreateFolderTemplate\"");

WriteLiteral(" class=\"hide\"");

WriteLiteral(">\r\n                    <td");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral("></td>\r\n                    <td>\r\n");

                         using (Html.BeginForm(routeValues().Merge("action", "CreateFolder").Merge("return", currentUrl)))
                        {
                       Write(Html.Hidden("FolderName", ViewContext.RequestContext.GetRequestValue("FolderName")));

WriteLiteral("                            <input");

WriteLiteral(" class=\"editor\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Name\"");

WriteLiteral("\r\n                                   ");

                               Write(Telnoren.Web.Mvc.Html.ValidationExtensions.GenerateHtmlAttributes(new ModelClientValidationRule[] { System.Web.WebPages.Validator.Regex("^[^\\\\\\./:\\*\\?\\\"<>\\|~ ]{1}[^\\\\/:\\*\\?\\\"<>\\|~ ]{0,254}$", "Invalid folder name.".Localize()).ClientValidationRule, System.Web.WebPages.Validator.Required(null).ClientValidationRule, Telnoren.Web.Mvc.Html.ValidatorExtensions.Remote(Url.Action("IsFolderNameAvailable", ViewContext.RequestContext.AllRouteValues()), "", "POST") }));

WriteLiteral(" />\r\n");

WriteLiteral("                            <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-ajaxform=\"\"");

WriteLiteral(">");

                                                               Write(Html.IconImage("save small"));

WriteLiteral("</a>\r\n");

WriteLiteral("                            <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-inline-action=\'{\"hide\":\"#CreateFolderTemplate\"}\'");

WriteLiteral(">");

                                                                                                       Write(Html.IconImage("minus small"));

WriteLiteral("</a>\r\n");

                       Write(Html.ValidationMessageForInput("Name"));

                        }

WriteLiteral("                    </td>\r\n                    <td");

WriteLiteral(" class=\"type\"");

WriteLiteral("></td>\r\n                    <td");

WriteLiteral(" class=\"date\"");

WriteLiteral("></td>\r\n                    <td");

WriteLiteral(" class=\"size\"");

WriteLiteral(">");

WriteLiteral("</td>\r\n");

                    if (isSelection)
                    {

WriteLiteral("                    <td></td>\r\n");

                    }

WriteLiteral("                </tr>\r\n");

WriteLiteral("\r\n");

                    if (childFolders.Count() == 0)
                    {
                        if (contents == null || contents.Count() == 0)
                        {

WriteLiteral("                    <tr");

WriteLiteral(" class=\"empty\"");

WriteLiteral(">\r\n                        <td");

WriteLiteral(" colspan=\"6\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

                       Write("Empty".Localize());

WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n");

                        }
                    }

                    foreach (var childFolder in childFolders)
                    {
                        var nameKey = "folder_" + UniqueIdGenerator.GetInstance().GetBase32UniqueId(10); 
                        var displayTemplateName = nameKey + "_display"; 
                        var editTemplateName = nameKey + "_editor"; 

WriteLiteral("                        <tr");

WriteLiteral(" class=\"foldertr\"");

WriteLiteral(">\r\n                            <td");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" name=\"select\"");

WriteAttribute("value", Tuple.Create(" value=\"", 11213), Tuple.Create("\"", 11247)
, Tuple.Create(Tuple.Create("", 11221), Tuple.Create<System.Object, System.Int32>(childFolder.FullName
, 11221), false)
);

WriteLiteral(" class=\"select folder\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" />\r\n                            </td>\r\n                            <td>\r\n\r\n                                <div");

WriteAttribute("id", Tuple.Create(" id=\"", 11401), Tuple.Create("\"", 11424)
, Tuple.Create(Tuple.Create("", 11406), Tuple.Create<System.Object, System.Int32>(displayTemplateName
, 11406), false)
);

WriteLiteral(" class=\"display-template\"");

WriteLiteral(">\r\n                                    <a");

WriteLiteral(" class=\"text\"");

WriteAttribute("href", Tuple.Create(" href=\"", 11504), Tuple.Create("\"", 11587)
, Tuple.Create(Tuple.Create("", 11511), Tuple.Create<System.Object, System.Int32>(Url.Action(action, routeValues().Merge("FolderName", childFolder.FullName))
, 11511), false)
);

WriteLiteral(">");

Write(Html.IconImage("folder")); 

WriteLiteral("<span>");

Write(childFolder.Name);

WriteLiteral("</span><span");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></span></a>\r\n\r\n                                    <span");

WriteLiteral(" class=\"action-block\"");

WriteLiteral(">\r\n                                        <a");

WriteLiteral(" data-tr-hover=\"true\"");

WriteLiteral(" data-inline-action=\'{\"show\":\"#");

Write(editTemplateName);

WriteLiteral("\",\"hide\":\"#");

Write(displayTemplateName);

WriteLiteral("\"}\'");

WriteLiteral(" class=\"action hide\"");

WriteLiteral(">");

Write(Html.IconImage("edit small"));

WriteLiteral("</a>\r\n                                    </span>\r\n                                </div>\r\n\r\n                                <div");

WriteAttribute("id", Tuple.Create(" id=\"", 12058), Tuple.Create("\"", 12080)
, Tuple.Create(Tuple.Create("", 12063), Tuple.Create<System.Object, System.Int32>(editTemplateName
, 12063), false)
);

WriteLiteral(" class=\"edit-template hide\"");

WriteLiteral(">\r\n");

                                        using (Html.BeginForm(routeValues().Merge("action", "RenameFolder").Merge("FolderName", childFolder.FullName)))
                                        {

WriteLiteral("                                        <input");

WriteLiteral(" class=\"editor\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Name\"");

WriteAttribute("value", Tuple.Create(" value=\"", 12381), Tuple.Create("\"", 12401)
, Tuple.Create(Tuple.Create("", 12389), Tuple.Create<System.Object, System.Int32>(childFolder.Name
, 12389), false)
);

WriteLiteral("\r\n                                               ");

                                            Write(Telnoren.Web.Mvc.Html.ValidationExtensions.GenerateHtmlAttributes(new ModelClientValidationRule[] { System.Web.WebPages.Validator.Regex("^[^\\\\\\./:\\*\\?\\\"<>\\|~ ]{1}[^\\\\/:\\*\\?\\\"<>\\|~ ]{0,254}$", "Invalid file name.".Localize()).ClientValidationRule, System.Web.WebPages.Validator.Required(null).ClientValidationRule, Telnoren.Web.Mvc.Html.ValidatorExtensions.Remote(Url.Action("IsFolderNameAvailable", ViewContext.RequestContext.AllRouteValues().Merge("old", childFolder.Name)), "", "POST") }));

WriteLiteral(" />\r\n");

WriteLiteral("                                        <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-ajaxform=\"\"");

WriteLiteral(">");

                                                           Write(Html.IconImage("save small"));

WriteLiteral("</a>\r\n");

WriteLiteral("                                        <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-inline-action=\'{\"show\":\"#");

Write(displayTemplateName);

WriteLiteral("\",\"hide\":\"#");

Write(editTemplateName);

WriteLiteral("\"}\'");

WriteLiteral(">");

Write(Html.IconImage("minus small"));

WriteLiteral("</a>\r\n");

                                       Write(Html.ValidationMessageForInput("Name"));

                                        }

WriteLiteral("                                </div>\r\n                            </td>\r\n                            <td");

WriteLiteral(" class=\"type\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

                           Write(Html.Raw("Složka".Localize()));

WriteLiteral("\r\n                            </td>\r\n                            <td");

WriteLiteral(" class=\"date\"");

WriteLiteral(">");

                                                    Write(childFolder.UtcCreationDate.ToLocalTime().ToShortDateString());

WriteLiteral("</td>\r\n                            <td");

WriteLiteral(" class=\"size\"");

WriteLiteral(">-</td>\r\n");

                              if (isSelection)
                              {

WriteLiteral("                            <td></td>\r\n");

                              }

WriteLiteral("                        </tr>\r\n");

                    }
                    
                    foreach (var file in contents)
                    {
                        var nameKey = "file_" + UniqueIdGenerator.GetInstance().GetBase32UniqueId(10);
                    var displayTemplateName = nameKey + "_display";
                    var editTemplateName = nameKey + "_editor";

                        if (acceptFileTypes.Count == 0 || acceptFileTypes.Contains(file.FileType.ToLower()))
                        {

WriteLiteral("                            <tr");

WriteAttribute("class", Tuple.Create(" class=\"", 14232), Tuple.Create("\"", 14330)
, Tuple.Create(Tuple.Create("", 14240), Tuple.Create<System.Object, System.Int32>(GridForm.GetRowClass(file)
, 14240), false)
);

WriteLiteral(">\r\n                                <td");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                    <input");

WriteLiteral(" type=\"checkbox\"");

WriteAttribute("value", Tuple.Create(" value=\"", 14447), Tuple.Create("\"", 14478)
, Tuple.Create(Tuple.Create("", 14455), Tuple.Create<System.Object, System.Int32>(file.UUID
, 14455), false)
);

WriteLiteral(" class=\"select doc\"");

WriteLiteral(" \r\n                                    data-alt-text=\"");

                                             Write(file.Metadata == null || string.IsNullOrEmpty(file.Metadata.AlternateText) ? file.FileName : file.Metadata.AlternateText);

WriteLiteral("\"");

WriteLiteral(" \r\n                                    data-is-image=\"");

                                              Write(file.IsImage);

WriteLiteral("\"");

WriteLiteral("\r\n                                    data-url=\"");

                                         Write(file.Url);

WriteLiteral("\"");

WriteLiteral(" />\r\n                                </td>\r\n                                <td>\r\n                                    <div");

WriteAttribute("id", Tuple.Create(" id=\"", 14962), Tuple.Create("\"", 14985)
, Tuple.Create(Tuple.Create("", 14967), Tuple.Create<System.Object, System.Int32>(displayTemplateName
, 14967), false)
);

WriteLiteral(" class=\"display-template\"");

WriteLiteral(">\r\n");

                                        if (file.IsImage)
                                        {

WriteLiteral("                                            <!-- a class=\"text\" href=\"");

Write(Url.Action("Edit", routeValues().Merge("UUID", file.UUID).Merge("return", currentUrl)));

WriteLiteral("\">");

Write(Html.IconImage("file image " + file.FileType.ToLower()));

WriteLiteral("<span>");

Write(file.FileName);

WriteLiteral("</span><span class=\"cl\"></span></a -->\r\n");

WriteLiteral("                                            <a");

WriteLiteral(" class=\"text\"");

WriteLiteral(" target=\"media-library-file\"");

WriteAttribute("href", Tuple.Create(" href=\"", 15542), Tuple.Create("\"", 15574)
, Tuple.Create(Tuple.Create("", 15549), Tuple.Create<System.Object, System.Int32>(Url.Content(file.Url)
, 15549), false)
);

WriteLiteral(">");

Write(Html.IconImage("file image " + file.FileType.ToLower()));

WriteLiteral("<span>");

Write(file.FileName);

WriteLiteral("</span><span");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></span></a>\r\n");

WriteLiteral("                                            <img");

WriteLiteral(" class=\"image-preview\"");

WriteAttribute("src", Tuple.Create(" src=\"", 15765), Tuple.Create("\"", 15796)
, Tuple.Create(Tuple.Create("", 15771), Tuple.Create<System.Object, System.Int32>(Url.Content(file.Url)
, 15771), false)
);

WriteLiteral(" >\r\n");

                                        }
                                        else 
                                        {

WriteLiteral("                                            <a");

WriteLiteral(" class=\"text\"");

WriteLiteral(" target=\"media-library-file\"");

WriteAttribute("href", Tuple.Create(" href=\"", 16021), Tuple.Create("\"", 16053)
, Tuple.Create(Tuple.Create("", 16028), Tuple.Create<System.Object, System.Int32>(Url.Content(file.Url)
, 16028), false)
);

WriteLiteral(">");

Write(Html.IconImage("file "+ file.FileType.ToLower()));

WriteLiteral("<span>");

Write(file.FileName);

WriteLiteral("</span><span");

WriteLiteral(" class=\"cl\"");

WriteLiteral("></span></a>\r\n");

                                        }

WriteLiteral("                                        <span");

WriteLiteral(" class=\"action-block\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" class=\"action hide\"");

WriteLiteral(" data-tr-hover=\"true\"");

WriteLiteral(" data-inline-action=\'{\"show\":\"#");

Write(editTemplateName);

WriteLiteral("\",\"hide\":\"#");

Write(displayTemplateName);

WriteLiteral("\"}\'");

WriteLiteral(" class=\"hide\"");

WriteLiteral(">");

Write(Html.IconImage("edit small"));

WriteLiteral("</a>\r\n                                        </span>\r\n                                    </div>\r\n                                    <div");

WriteAttribute("id", Tuple.Create(" id=\"", 16629), Tuple.Create("\"", 16651)
, Tuple.Create(Tuple.Create("", 16634), Tuple.Create<System.Object, System.Int32>(editTemplateName
, 16634), false)
);

WriteLiteral(" class=\"edit-template hide\"");

WriteLiteral(">\r\n");

                                        using (Html.BeginForm(routeValues().Merge("action", "RenameFile").Merge("uuid",file.FileName).Merge("return", currentUrl)))
                                        {

                                   Write(Html.Hidden("FolderName", ViewContext.RequestContext.GetRequestValue("FolderName")));

WriteLiteral("                                            <input");

WriteLiteral(" class=\"editor\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Name\"");

WriteAttribute("value", Tuple.Create(" value=\"", 17114), Tuple.Create("\"", 17139)
, Tuple.Create(Tuple.Create("", 17122), Tuple.Create<System.Object, System.Int32>(file.FileName
, 17122), false)
);

WriteLiteral("\r\n                                                   ");

                                                    Write(Telnoren.Web.Mvc.Html.ValidationExtensions.GenerateHtmlAttributes(new ModelClientValidationRule[] { System.Web.WebPages.Validator.Required(null).ClientValidationRule, Telnoren.Web.Mvc.Html.ValidatorExtensions.Remote(Url.Action("IsFileNameAvailable", ViewContext.RequestContext.AllRouteValues().Merge("uuid", file.FileName)), "", "POST") }));

WriteLiteral(" />\r\n");

WriteLiteral("                                            <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-ajaxform=\"\"");

WriteLiteral(">");

                                                               Write(Html.IconImage("save small"));

WriteLiteral("</a>\r\n");

WriteLiteral("                                            <a");

WriteLiteral(" class=\"action\"");

WriteLiteral(" data-inline-action=\'{\"show\":\"#");

Write(displayTemplateName);

WriteLiteral("\",\"hide\":\"#");

Write(editTemplateName);

WriteLiteral("\"}\'");

WriteLiteral(">");

Write(Html.IconImage("minus small"));

WriteLiteral("</a>\r\n");

                                           Write(Html.ValidationMessageForInput("Name"));

                                        }

WriteLiteral("                                    </div>\r\n                                    <div");

WriteLiteral(" class=\"display-template\"");

WriteLiteral(">\r\n                                    </div>\r\n                                    <div");

WriteLiteral(" class=\"edit-template\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n                                    </div>\r\n                                </td>\r\n                                <td");

WriteLiteral(" class=\"type\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

                               Write(file.FileType.Localize().ToUpper());

WriteLiteral("\r\n                                </td>\r\n                                <td");

WriteLiteral(" class=\"date\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

                               Write(Html.Raw(file.UtcCreationDate.ToShortDateString()));

WriteLiteral("\r\n                                </td>\r\n                                <td");

WriteLiteral(" class=\"size\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

                               Write(Html.Raw(string.Format("{0:0.00}", file.Size / 1024d)));

WriteLiteral("\r\n                                    KB\r\n                                </td>\r\n");

                                if (isSelection)
                                {

WriteLiteral("                                <td>\r\n                                    <a");

WriteLiteral(" class=\"select-button\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(">");

                                                                      Write(Html.Raw(@"Vložit na web".Localize()));

WriteLiteral("</a>\r\n                                </td>\r\n");

                                }

WriteLiteral("                            </tr>\r\n");

                        }
                    }

WriteLiteral("\r\n            </tbody>\r\n        </table>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" class=\"pagination\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   Write(Html.Pager(Model.Contents, "", routeValues()));

WriteLiteral("\r\n    </div>\r\n</div>\r\n</div>\r\n<script>\r\n    $(function () {\r\n        var $table = $(\'.common-table table\');\r\n        $table.checkableTable();\r\n        $table.mixedGrid();\r\n        $table.gridInlineEdit();\r\n        $(\'#CreateFolder\').click(function () {\r\n            $(\'#CreateFolderTemplate\').removeClass(\'hide\');\r\n            $(\'.empty\').hide();\r\n        });\r\n\r\n        $(\'#RenameButton\').click(function () {\r\n            var $selected = $table.find(\"tbody tr input:checkbox[checked]\");\r\n            var $td = $selected.parent().next();\r\n            $td.find(\'.display-template\').addClass(\'hide\');\r\n            $td.find(\'.edit-template\').removeClass(\'hide\');\r\n        });\r\n    });\r\n</script>\r\n\r\n");

Write(Html.Partial("IndexSelection_Script"));

WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
