/*
 * Builds fake MVC request objects and HTML helpers, so the program's helpers can be called in
 * tests without a web server or a real HttpContext. RequestTo makes a request context for
 * controller Items, action Index and the given query string; Html wraps that in a ViewContext and
 * an HtmlHelper over a model. Only the members overridden below answer: the other members of the
 * Base classes throw NotImplementedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Tests
{
    // A request to the program's own helpers, without a server.
    public static class Fakes
    {
        /// <summary>
        /// RouteTable.Routes is shared by the whole AppDomain, so the route is added only when none
        /// exists; RequestTo takes Routes[0] and relies on this being the first route.
        /// </summary>
        static Fakes()
        {
            if (RouteTable.Routes.Count == 0)
            {
                RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { action = "Index" });
            }
        }

        class Request : HttpRequestBase
        {
            readonly NameValueCollection query;

            public Request(string query)
            {
                this.query = HttpUtility.ParseQueryString(query);
            }

            public override NameValueCollection QueryString { get { return query; } }
            /// <summary>
            /// A new empty collection comes back on every call, so values added to Form are lost.
            /// </summary>
            public override NameValueCollection Form { get { return new NameValueCollection(); } }
            public override string ApplicationPath { get { return "/"; } }
            public override string AppRelativeCurrentExecutionFilePath { get { return "~/Items/Index"; } }
            public override string PathInfo { get { return ""; } }
            /// <summary>
            /// ToString on the collection made by ParseQueryString writes the parsed values back as
            /// an encoded query string.
            /// </summary>
            public override string RawUrl { get { return "/Items/Index?" + query; } }
            public override NameValueCollection ServerVariables { get { return new NameValueCollection(); } }
            public override HttpFileCollectionBase Files { get { return new NoFiles(); } }
        }

        class NoFiles : HttpFileCollectionBase
        {
            /// <summary>
            /// Every name gives null and Count is 0, as for a request without uploads.
            /// </summary>
            public override HttpPostedFileBase this[string name] { get { return null; } }
            public override int Count { get { return 0; } }
        }

        class Response : HttpResponseBase
        {
            public override string ApplyAppPathModifier(string virtualPath)
            {
                // Returns the path unchanged, where a real response may add a cookieless session
                // segment.
                return virtualPath;
            }
        }

        class Context : HttpContextBase
        {
            readonly Request request;
            readonly Response response = new Response();
            /// <summary>
            /// One Hashtable per fake context, so values stored in Items by helpers last for that
            /// request only.
            /// </summary>
            readonly IDictionary items = new Hashtable();

            public Context(string query)
            {
                request = new Request(query);
            }

            public override HttpRequestBase Request { get { return request; } }
            public override HttpResponseBase Response { get { return response; } }
            public override IDictionary Items { get { return items; } }

            public override object GetService(Type serviceType)
            {
                return null;
            }
        }

        public static RequestContext RequestTo(string query)
        {
            // Clears HttpContext.Current, so code that falls back to the static context finds
            // none, even if an earlier test on this thread set one.
            HttpContext.Current = null;
            var routeData = new RouteData(RouteTable.Routes[0], new MvcRouteHandler());
            routeData.Values["controller"] = "Items";
            routeData.Values["action"] = "Index";
            return new RequestContext(new Context(query), routeData);
        }

        public static HtmlHelper<TModel> Html<TModel>(TModel model, string query = "")
        {
            var requestContext = RequestTo(query);
            var viewContext = new ViewContext
            {
                RequestContext = requestContext,
                HttpContext = requestContext.HttpContext,
                RouteData = requestContext.RouteData,
                ViewData = new ViewDataDictionary<TModel>(model),
                Writer = new StringWriter()
            };
            // The container holds the ViewContext's own ViewData, so the helper and the context
            // see the same model.
            return new HtmlHelper<TModel>(viewContext, new Container { ViewData = viewContext.ViewData });
        }

        class Container : IViewDataContainer
        {
            public ViewDataDictionary ViewData { get; set; }
        }
    }
}
