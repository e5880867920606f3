using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using Telnoren.Globalization;

namespace Telnoren.Views.Precompiled.Areas.Sites.Views.Home
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Sites/Views/Home/Relation.cshtml")]
    public class Relation_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Relation_view()
        {
        }
        public override void Execute()
        {

   ViewBag.Title = "Start".Localize();
    Layout = "~/Views/Shared/Site.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

DefineSection("Panel", () => {

WriteLiteral("\r\n\r\n");

});

WriteLiteral("\r\n<div class=\"topbar\">\r\n    <h1 class=\"title\">Relation</h1>\r\n</div>\r\n<div class=\"blo" +
"ck fixed\">\r\n    <div class=\"block relation\">\r\n        <div class=\"titlebar\">\r\n  " +
"          <h6 class=\"title\">");

            
            #line 29 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                        Write("Membership".Localize());

            
            #line default
            #line hidden
WriteLiteral("</h6>\r\n            <h6 class=\"title\">");

            
            #line 30 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                        Write("Site".Localize());

            
            #line default
            #line hidden
WriteLiteral("</h6>\r\n            <h6 class=\"title\">");

            
            #line 31 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                        Write("Content database".Localize());

            
            #line default
            #line hidden
WriteLiteral("</h6>\r\n        </div>\r\n        <div id=\"showRelation\"></div>\r\n    </div>\r\n</d" +
"iv>\r\n\r\n<script>\r\n    var site =  ");

            
            #line 37 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
            Write(Html.Raw(Newtonsoft.Json.JsonConvert.SerializeObject(ViewBag.Sites, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings { StringEscapeHandling = Newtonsoft.Json.StringEscapeHandling.EscapeHtml })));

            
            #line default
            #line hidden
WriteLiteral(";\r\n    var content = ");

            
            #line 38 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
             Write(Html.Raw(Newtonsoft.Json.JsonConvert.SerializeObject(ViewBag.Databases, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings { StringEscapeHandling = Newtonsoft.Json.StringEscapeHandling.EscapeHtml })));

            
            #line default
            #line hidden
WriteLiteral(";\r\n    var membership = ");

            
            #line 39 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
               Write(Html.Raw(Newtonsoft.Json.JsonConvert.SerializeObject(ViewBag.Memberships, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings { StringEscapeHandling = Newtonsoft.Json.StringEscapeHandling.EscapeHtml })));

            
            #line default
            #line hidden
WriteLiteral(@";

    var max_length = Math.max(site.length, content.length, membership.length);

    var bgSite = '#009AD7';
    var bgDatabase = '#1F9284';
    var bgMembership = '#5496A7';

    var w = 1000;

    var rect_w = w / 100 * 20;
    var rect_h = 39;
    var rect_margin_h = w / 100 * 2;
    var h = max_length * (rect_h + rect_margin_h) + 100;

    var svg = d3.select('#showRelation').append('svg').attr('width', w).attr('height', h);

    // rects and texts
    // Empty case
    function createEmptyRect(empty_type){
        switch (empty_type){
            case 'membership':
                var text = '");

            
            #line 68 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                       Write("Create new membership".Localize());

            
            #line default
            #line hidden
WriteLiteral("\';\r\n                var offset = 0;\r\n                var url = \'");

            
            #line 70 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                     Write(Url.Action("Create", new { id = "Membership", controller = "Membership", origin = Request.RawUrl }));

            
            #line default
            #line hidden
WriteLiteral(@"';
                break;
            case 'site':
                var text = '");

            
            #line 73 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                       Write("Create new site".Localize());

            
            #line default
            #line hidden
WriteLiteral("\';\r\n                var offset = 1;\r\n                var url = \'");

            
            #line 75 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                     Write(Url.Action("Create", new { id = "Site", controller = "Sites", origin = Request.RawUrl }));

            
            #line default
            #line hidden
WriteLiteral(@"';
                break;
            case 'content':
                var text = '");

            
            #line 78 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                       Write("Create new content database".Localize());

            
            #line default
            #line hidden
WriteLiteral("\';\r\n                var offset = 2;\r\n                var url = \'");

            
            #line 80 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                     Write(Url.Action("Create", new { id = "Repository", controller = "Contents", origin = Request.RawUrl }));

            
            #line default
            #line hidden
WriteLiteral(@"';
                break;
        }
        svg.selectAll('rect.none').data([1]).enter().append('rect')
			.attr('x', offset * 300 + 70)
			.attr('y', 40)
			.attr('class', 'empty')
			.attr('data-url', url)
			.attr('width', rect_w)
			.attr('height', rect_h)
			.attr('fill', '#FFF')
			.attr('stroke', '#AAA')
			.attr('style', 'cursor:pointer;')
			.attr('stroke-dasharray', '5 2');
        svg.selectAll('text.none').data([1]).enter().append('text')
			.attr('x', 70 + w / 100 * 10 + offset * 300)
			.attr('y', 66)
			.attr('class', 'empty')
			.attr('data-url', url)
			.attr('style', 'font-family: Arial; font-size: 14px; text-anchor: middle;cursor:pointer;')
			.attr('fill', '#AAA')
			.text(text);
    }
    if(!membership.length){
        createEmptyRect('membership');
    }
    if(!site.length){
        createEmptyRect('site');
    }
    if(!content.length){
        createEmptyRect('content');
    }

    // Full case
    var siteNode = svg.selectAll().data(site).enter().append('g');
    var contentNode = svg.selectAll().data(content).enter().append('g');
    var membershipNode = svg.selectAll().data(membership).enter().append('g');

    siteNode.attr('class', 'node site')
            .attr('x', w / 100 * 30 + 70)
            .attr('y', function (d) { return 40 + d.num * (rect_h + rect_margin_h) })
            .attr('data-name', function(d){return d.name});
    //Site rect
    siteNode.append('rect')
            .attr('x', w / 100 * 30 + 70)
            .attr('y', function (d) { return 40 + d.num * (rect_h + rect_margin_h) })
            .attr('height',rect_h)
            .attr('width',rect_w)
            .attr('fill', bgSite);
    //Site icon
    siteNode.append('image')
            .attr('x', w / 100 * 30 + 76)
            .attr('y', function (d) { return 40 + d.num * (rect_h + rect_margin_h) + 11 })
            .attr('width', 17)
            .attr('height', 17)
            .attr('xlink:href', '");

            
            #line 156 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                           Write(Url.Content("~/Images/svg-site.png"));

            
            #line default
            #line hidden
WriteLiteral(@"');
    //Site line
    siteNode.append('line')
            .attr('x1', w / 100 * 30 + 100)
            .attr('y1', function (d) { return 40 + d.num * (rect_h + rect_margin_h) })
            .attr('x2', w / 100 * 30 + 100)
            .attr('y2', function (d) { return 40 + d.num * (rect_h + rect_margin_h) + rect_h })
            .attr('stroke-width', 2)
            .attr('stroke', '#FFF');
    //Site text
    siteNode.append('text')
            .attr('x', w / 100 * 30 + 106)
            .attr('y', function (d) { return 40 + d.num * (rect_h + rect_margin_h) + 24 })
            .attr('style', 'font-family: Arial; font-size: 14px')
            .attr('fill', '#FFF')
            .style('cursor','default')
            .text(function (d) { return d.text });
    //Site arrow
    siteNode.append('image')
            .attr('class', 'link')
            .attr('x', w / 100 * 30 + 250)
            .attr('y', function (d) { return 40 + d.num * (rect_h + rect_margin_h) + 11 })
            .attr('width', 16)
            .attr('height', 16)
            .attr('style','cursor:pointer')
            .attr('data-url', function (d) { return d.url })
            .attr('xlink:href', '");

            
            #line 184 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                           Write(Url.Content("~/Images/svg-view.png"));

            
            #line default
            #line hidden
WriteLiteral(@"');

    contentNode.attr('class', 'node content')
               .attr('data-name', function(d){return d.name});

    //Content rect
    contentNode.append('rect')
               .attr('x', w / 100 * 60 + 70)
               .attr('y', function (d, i) { return 40 + i * (rect_h + rect_margin_h) })
               .attr('height',rect_h)
               .attr('width',rect_w)
               .attr('fill', bgDatabase);
    //Content icon
    contentNode.append('image')
               .attr('x', w / 100 * 60 + 76)
               .attr('y', function (d, i) { return 40 + i * (rect_h + rect_margin_h) + 11 })
               .attr('width', 17)
               .attr('height', 17)
               .attr('xlink:href', '");

            
            #line 202 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                               Write(Url.Content("~/Images/svg-content.png"));

            
            #line default
            #line hidden
WriteLiteral(@"');
    //Content line
    contentNode.append('line')
               .attr('x1', w / 100 * 60 + 100)
               .attr('y1', function (d, i) { return 40 + i * (rect_h + rect_margin_h) })
               .attr('x2', w / 100 * 60 + 100)
               .attr('y2', function (d, i) { return 40 + i * (rect_h + rect_margin_h) + rect_h })
               .attr('stroke-width', 2)
               .attr('stroke', '#FFF');
    //Content text
    contentNode.append('text')
               .attr('x', w / 100 * 60 + 106)
               .attr('y', function (d, i) { return 40 + i * (rect_h + rect_margin_h) + 24 })
               .attr('style', 'font-family: Arial; font-size: 14px')
               .attr('fill', '#FFF')
               .style('cursor','default')
               .text(function (d) { return d.text });
    //Content arrow
    contentNode.append('image')
               .attr('class', 'link')
               .attr('x', w / 100 * 60 + 250)
               .attr('y', function (d, i) { return 40 + i * (rect_h + rect_margin_h) + 11 })
               .attr('width', 16)
               .attr('height', 16)
               .attr('style','cursor:pointer')
               .attr('data-url', function (d) { return d.url })
               .attr('xlink:href', '");

            
            #line 230 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                               Write(Url.Content("~/Images/svg-view.png"));

            
            #line default
            #line hidden
WriteLiteral(@"');

    membershipNode.attr('class', 'node membership')
                  .attr('data-name', function(d){return d.name});

    //Membership rect
    membershipNode.append('rect')
                  .attr('x', 70)
                  .attr('y', function (d, i) { return 40 + i * (rect_h + rect_margin_h) })
                  .attr('height',rect_h)
                  .attr('width',rect_w)
                  .attr('fill', bgMembership);
    //Membership icon
    membershipNode.append('image')
                  .attr('x', 76)
                  .attr('y', function (d, i) { return 40 + i * (rect_h + rect_margin_h) + 11 })
                  .attr('width', 17)
                  .attr('height', 17)
                  .attr('xlink:href', '");

            
            #line 249 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                                 Write(Url.Content("~/Images/svg-membership.png"));

            
            #line default
            #line hidden
WriteLiteral(@"');
    //Membership line
    membershipNode.append('line')
                  .attr('x1', 100)
                  .attr('y1', function (d, i) { return 40 + i * (rect_h + rect_margin_h) })
                  .attr('x2', 100)
                  .attr('y2', function (d, i) { return 40 + i * (rect_h + rect_margin_h) + rect_h })
                  .attr('stroke-width', 2)
                  .attr('stroke', '#FFF');
    //Membership text
    membershipNode.append('text')
                  .attr('x', 106)
                  .attr('y', function (d, i) { return 40 + i * (rect_h + rect_margin_h) + 24 })
                  .attr('style', 'font-family: Arial; font-size: 14px')
                  .attr('fill', '#FFF')
                  .style('cursor','default')
                  .text(function (d) { return d.text });
    //Membership arrow
    membershipNode.append('image')
                  .attr('class', 'link')
                  .attr('x', 250)
                  .attr('y', function (d, i) { return 40 + i * (rect_h + rect_margin_h) + 11 })
                  .attr('width', 16)
                  .attr('height', 16)
                  .attr('style','cursor:pointer')
                  .attr('data-url', function (d) { return d.url })
                  .attr('xlink:href', '");

            
            #line 277 "..\..\Areas\Sites\Views\Home\Relation.cshtml"
                                 Write(Url.Content("~/Images/svg-view.png"));

            
            #line default
            #line hidden
WriteLiteral(@"');


    var hasMemberships = _.filter(site,function(d){
        return d.membership > -1;
    });
    var hasContents = _.filter(site,function(d){
        return d.content > -1;
    });

    // lines
    var site_member_lines = svg.selectAll('line.site_member').data(hasMemberships).enter().append('line');
    var site_content_lines = svg.selectAll('line.site_content').data(hasContents).enter().append('line');

    site_member_lines.attr('x1', w / 100 * 30 + 70)
                     .attr('y1', function (d) { return 40 + d.num * (rect_h + rect_margin_h) + rect_h / 2 })
                     .attr('x2', rect_w + 70)
                     .attr('y2', function (d) { return 40 + d.membership * (rect_h + rect_margin_h) + rect_h / 2 })
                     .attr('class', 'member-line')
                     .attr('stroke', '#BBB');
    site_content_lines.attr('x1', w / 100 * 50 + 70)
                      .attr('y1', function (d) { return 40 + d.num * (rect_h + rect_margin_h) + rect_h / 2 })
                      .attr('x2', w / 100 * 60 + 70)
                      .attr('y2', function (d) { return 40 + d.content * (rect_h + rect_margin_h) + rect_h / 2 })
                      .attr('class', 'content-line')
                      .attr('stroke', '#BBB');

    // Show relation
    $('g.site').on('mouseenter', function () {
        $('.block.relation').addClass('hover');
        $(this).attr('class',$(this).attr('class')+' hover');
        var site_name = $(this).data('name');
        for (var i = 0; i < site.length; i++) {
            if (site[i]['name'] == site_name) {
                var index = i;
                break;
            } else {
                continue;
            }
        }
        var content_index = site[index]['content'];
        var membership_index = site[index]['membership'];
        if(content_index > -1){
            $('g.content').eq(content_index).attr('class',$('g.content').eq(content_index).attr('class') + ' hover');

        }
        if(membership_index > -1){
            $('g.membership').eq(membership_index).attr('class',$('g.membership').eq(membership_index).attr('class') + ' hover');
        }

        $(this).off('click').on('click', function(){
            $('.block.relation').addClass('active');
            $('.block.relation .node.active').each(function(){
                $(this).attr('class',$(this).attr('class').replace(/active/g,''))
            });
            $(this).attr('class',$(this).attr('class')+' active');
            if(content_index > -1){
                $('g.content').eq(content_index).attr('class',$('g.content').eq(content_index).attr('class')+' active');
            }
            if(membership_index > -1){
                $('g.membership').eq(membership_index).attr('class',$('g.membership').eq(membership_index).attr('class')+' active');
            }
        });

    }).on('mouseleave', function(){
        $('.block.relation').removeClass('hover');
        $('.block.relation .node.hover').each(function(){
            $(this).attr('class',$(this).attr('class').replace(/hover/g,''));
        });
    });

    $('g.content').on('mouseenter', function () {
        $('.block.relation').addClass('hover');
        $(this).attr('class',$(this).attr('class')+' hover');
        var content_name = $(this).data('name');
        for(var i=0;i<content.length;i++){
            if(content[i].name==content_name){
                var index = i;
                break;
            } else {
                continue;
            }
        }
        for (var i = 0; i < site.length; i++) {
            if (site[i]['content'] == index) {
                $('g.site').eq(site[i]['num']).attr('class',$('g.site').eq(site[i]['num']).attr('class')+' hover');
                var content_index = site[i]['content'];
                var membership_index = site[i]['membership'];
                if(content_index > -1){
                    $('g.content').eq(content_index).attr('class',$('g.content').eq(content_index).attr('class')+' hover');
                }
                if(membership_index > -1){
                    $('g.membership').eq(membership_index).attr('class',$('g.membership').eq(membership_index).attr('class')+' hover');
                }
            }
        }
        $(this).off('click').on('click', function(){
            $('.block.relation').addClass('active');
            $('.block.relation .node.active').each(function(){
                $(this).attr('class',$(this).attr('class').replace(/active/g,''))
            });
            $(this).attr('class',$(this).attr('class')+' active');
            for (var i = 0; i < site.length; i++) {
                if (site[i]['content'] == index) {
                    $('g.site').eq(site[i]['num']).attr('class',$('g.site').eq(site[i]['num']).attr('class')+' active');
                    var content_index = site[i]['content'];
                    var membership_index = site[i]['membership'];
                    if(content_index > -1){
                        $('g.content').eq(content_index).attr('class',$('g.content').eq(content_index).attr('class')+' active');
                    }
                    if(membership_index > -1){
                        $('g.membership').eq(membership_index).attr('class',$('g.membership').eq(membership_index).attr('class')+' active');
                    }
                }
            }
        });
    }).on('mouseleave', function(e){
        $('.block.relation').removeClass('hover');
        $('.block.relation .node.hover').each(function(){
            $(this).attr('class',$(this).attr('class').replace(/hover/g,''));
        });
    });

    $('g.membership').on('mouseenter', function () {
        $('.block.relation').addClass('hover');
        $(this).attr('class',$(this).attr('class')+' hover');
        var membership_name = $(this).data('name');
        for(var i=0;i<membership.length;i++){
            if(membership[i].name==membership_name){
                var index = i;
                break;
            } else {
                continue;
            }
        }
        for (var i = 0; i < site.length; i++) {
            if (site[i]['membership'] == index) {
                $('g.site').eq(site[i]['num']).attr('class',$('g.site').eq(site[i]['num']).attr('class')+' hover');
                var content_index = site[i]['content'];
                var membership_index = site[i]['membership'];
                if(content_index > -1){
                    $('g.content').eq(content_index).attr('class',$('g.content').eq(content_index).attr('class')+' hover');
                }
                if(membership_index > -1){
                    $('g.membership').eq(membership_index).attr('class',$('g.membership').eq(membership_index).attr('class')+' hover');
                }
            }
        }
        $(this).off('click').on('click', function(e){
            $('.block.relation').addClass('active');
            $('.block.relation .node.active').each(function(){
                $(this).attr('class',$(this).attr('class').replace(/active/g,''))
            });
            $(this).attr('class',$(this).attr('class')+' active');
            for (var i = 0; i < site.length; i++) {
                if (site[i]['membership'] == index) {
                    $('g.site').eq(site[i]['num']).attr('class',$('g.site').eq(site[i]['num']).attr('class')+' active');
                    var content_index = site[i]['content'];
                    var membership_index = site[i]['membership'];
                    if(content_index > -1){
                        $('g.content').eq(content_index).attr('class',$('g.content').eq(content_index).attr('class')+' active');
                    }
                    if(membership_index > -1){
                        $('g.membership').eq(membership_index).attr('class',$('g.membership').eq(membership_index).attr('class')+' active');
                    }
                }
            }
        });
    }).on('mouseleave', function(){
        $('.block.relation').removeClass('hover');
        $('.block.relation .node.hover').each(function(){
            $(this).attr('class',$(this).attr('class').replace(/hover/g,''));
        });
    });

    $('html').on('click', function(e){
        var target = $(e.target);
        if(target.parents('g').length < 1){
            $('.block.relation').removeClass('active');
            $('.block.relation .node.active').each(function(){
                $(this).attr('class',$(this).attr('class').replace(/active/g,''));
            })
        }
    });
    $('image.link, rect.empty, text.empty').on('click', function () {
        location.href= $(this).data('url');
    });
</script>
");

        }
    }
}
#pragma warning restore 1591
