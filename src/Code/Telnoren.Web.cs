/*
 * Helpers for MVC views: they read request values, build sort headers and pager links, render
 * validation and autocomplete markup, draw a grid by reflection, serialize JSON and merge
 * dictionaries. GetRequestValue reads the route value first and then the query string. Grid builds
 * each header with RenderSortHeaderClass and RenderGridHeader, which read sortField and sortDir
 * through GetRequestValue. RenderGridHeader and Pager build their links from AllRouteValues, so
 * filters already in the URL stay in the links. Attribute markup is written by
 * HtmlAttributesExtensions.Render. Pager also sets a flag in HttpContext.Items for the rest of the
 * request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Telnoren.Web.Mvc
{
    public static class RequestContextExtensions
    {
        // A value of the request: the route's own first, then the query string and the posted form.
        public static string GetRequestValue(this RequestContext requestContext, string key)
        {
            object value;
            // A route value that is present but null counts as missing, so the lookup falls
            // through to the query string.
            if (requestContext.RouteData.Values.TryGetValue(key, out value) && value != null)
            {
                // Invariant culture keeps the text the same on every server; a route value holding
                // the int 3 gives "3".
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            var request = requestContext.HttpContext.Request;
            // The query string wins over the form when both carry the key, and the result is null
            // when neither does.
            return request.QueryString[key] ?? request.Form[key];
        }

        // A fresh copy of the route values with the query string's values beside them.
        public static RouteValueDictionary AllRouteValues(this RequestContext requestContext)
        {
            // This is a copy, so the sortField, sortDir and page values merged in later never
            // change the request's own route data.
            var values = new RouteValueDictionary(requestContext.RouteData.Values);
            var query = requestContext.HttpContext.Request.QueryString;
            // A route value keeps its key when the query string has the same key. Null or empty
            // keys are skipped, such as the key of a bare "?abc".
            foreach (var key in query.AllKeys.Where(k => !string.IsNullOrEmpty(k) && !values.ContainsKey(k)))
            {
                // A key repeated in the query string gives its values joined by commas, because
                // that is how NameValueCollection returns them.
                values[key] = query[key];
            }
            return values;
        }
    }

    public static class RouteValuesHelpers
    {
        /// <summary>
        /// Changes the dictionary in place and returns that same dictionary, so calls can be
        /// chained; a null value is stored as a null entry.
        /// </summary>
        public static RouteValueDictionary Merge(this RouteValueDictionary values, string key, object value)
        {
            values[key] = value;
            return values;
        }
    }

    public static class GridHeaderExtensions
    {
        /// <summary>
        /// Builds the header cell's class. Any sortDir other than "desc", missing included, counts
        /// as ascending. For example, with sortField=name and sortDir=desc, column "Name" at index
        /// 2 gives "sortable sorted col-2 desc", and any other column gives just "sortable col-N".
        /// </summary>
        public static string RenderSortHeaderClass(this RequestContext requestContext, string sortField, int columnIndex)
        {
            var current = requestContext.GetRequestValue("sortField");
            if (!string.Equals(current, sortField, StringComparison.OrdinalIgnoreCase))
            {
                return "sortable col-" + columnIndex;
            }
            return "sortable sorted col-" + columnIndex + (requestContext.GetRequestValue("sortDir") == "desc" ? " desc" : " asc");
        }

        // A column header that sorts the list by its field; a second click turns the order.
        public static IHtmlString RenderGridHeader(this RequestContext requestContext, string title, string sortField, int columnIndex)
        {
            var sorted = string.Equals(requestContext.GetRequestValue("sortField"), sortField, StringComparison.OrdinalIgnoreCase);
            // Picks the direction of the link. If this column is already sorted ascending, the
            // link sorts it descending. If it is sorted descending, or another column is sorted,
            // the link sorts ascending.
            var dir = sorted && requestContext.GetRequestValue("sortDir") != "desc" ? "desc" : "asc";
            // A null action name makes UrlHelper use the current action. The page value is set to
            // null instead of being kept from the current request.
            var url = new UrlHelper(requestContext).Action(null, requestContext.AllRouteValues().Merge("sortField", sortField).Merge("sortDir", dir).Merge("page", null));
            return new HtmlString(string.Format("<a href=\"{0}\">{1}</a>", HttpUtility.HtmlAttributeEncode(url), HttpUtility.HtmlEncode(title)));
        }
    }
}

namespace Telnoren.Web.Mvc.Html
{
    public static class ValidationExtensions
    {
        // The data-val-* attributes of the rules, for an input written by hand.
        public static IHtmlString GenerateHtmlAttributes(IEnumerable<ModelClientValidationRule> rules)
        {
            // "data-val" is written even when the list of rules is empty.
            var attributes = new Dictionary<string, object> { { "data-val", "true" } };
            foreach (var rule in rules)
            {
                // For example, a "required" rule with message "X" gives data-val-required="X". A
                // later rule of the same type overwrites an earlier one.
                var prefix = "data-val-" + rule.ValidationType;
                // A null message becomes "" so the attribute is still written, because Render
                // drops entries whose value is null.
                attributes[prefix] = rule.ErrorMessage ?? "";
                foreach (var parameter in rule.ValidationParameters)
                {
                    // Each parameter gets its own attribute; a remote rule with a "url" parameter
                    // gives data-val-remote-url.
                    attributes[prefix + "-" + parameter.Key] = parameter.Value;
                }
            }
            return HtmlAttributesExtensions.Render(attributes);
        }

        public static MvcHtmlString ValidationMessageForInput(this HtmlHelper html, string inputName)
        {
            return System.Web.Mvc.Html.ValidationExtensions.ValidationMessage(html, inputName);
        }

        public static IHtmlString ValidationMessage(this HtmlHelper html, ModelMetadata metadata, object values)
        {
            var attributes = new RouteValueDictionary(values);
            // RouteValueDictionary returns null for a missing key, and Convert.ToString turns null
            // into "". The name comes from "name", or else from "key", of the passed object.
            var name = Convert.ToString(attributes["name"] ?? attributes["key"]);
            if (string.IsNullOrEmpty(name))
            {
                name = metadata.PropertyName;
            }
            // PropertyName can be null, for example for the metadata of a whole model, so the call
            // is given "" in that case.
            return System.Web.Mvc.Html.ValidationExtensions.ValidationMessage(html, name ?? "");
        }
    }

    public static class AutocompleteExtensions
    {
        public static string GetDisplayValue(this ModelMetadata metadata, object model)
        {
            // A format such as "{0:d}" is applied in the current culture. Without one, "{0}"
            // writes the model's plain text, and a null model gives "".
            return string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(metadata.DisplayFormatString) ? "{0}" : metadata.DisplayFormatString, model);
        }

        // Keeps the shown label beside the picked value, so that a form shown again shows it too.
        public static IHtmlString HiddenFieldsForAutocomplete(this HtmlHelper html, ModelMetadata metadata, object model)
        {
            // GetFullHtmlFieldName adds the template's prefix. With prefix "Order" and property
            // "Customer", the field is named "Order.Customer_label".
            var name = html.ViewData.TemplateInfo.GetFullHtmlFieldName(metadata.PropertyName) + "_label";
            return new HtmlString(string.Format("<input type=\"hidden\" name=\"{0}\" value=\"{1}\" />", HttpUtility.HtmlAttributeEncode(name), HttpUtility.HtmlAttributeEncode(metadata.GetDisplayValue(model))));
        }
    }

    public static class ValidatorExtensions
    {
        public static ModelClientValidationRule Remote(string url, string additionalFields, string httpMethod)
        {
            // The rule's constructor takes its arguments as message, url, httpMethod,
            // additionalFields, so they are passed in a different order from this method's
            // parameters; the message is null.
            return new ModelClientValidationRemoteRule(null, url, httpMethod, additionalFields);
        }
    }

    public static class HtmlAttributesExtensions
    {
        public static IHtmlString GenerateHtmlAttributes(this HtmlHelper html, IDictionary<string, object> attributes)
        {
            return Render(attributes);
        }

        internal static IHtmlString Render(IDictionary<string, object> attributes)
        {
            var sb = new StringBuilder();
            // Entries with null values are left out.
            foreach (var attribute in attributes.Where(a => a.Value != null))
            {
                // Underscores become hyphens, so a key data_val is written as data-val. Each
                // attribute starts with a space, so the result can follow the tag name directly.
                sb.AppendFormat(" {0}=\"{1}\"", attribute.Key.Replace('_', '-'), HttpUtility.HtmlAttributeEncode(Convert.ToString(attribute.Value, CultureInfo.InvariantCulture)));
            }
            return new HtmlString(sb.ToString());
        }
    }
}

namespace Telnoren.Web.Mvc.Paging
{
    /// <summary>
    /// Pager works through this interface, so it needs no element type.
    /// </summary>
    public interface IPagedList : IEnumerable
    {
        int PageIndex { get; }
        int PageSize { get; }
        int TotalItemCount { get; }
        int TotalPages { get; }
    }

    public class PagedList<T> : List<T>, IPagedList
    {
        /// <summary>
        /// items is taken as the page as it is; its count is not checked against pageSize.
        /// </summary>
        public PagedList(IEnumerable<T> items, int pageIndex, int pageSize, int totalItemCount)
            : base(items)
        {
            PageIndex = pageIndex;
            PageSize = pageSize;
            TotalItemCount = totalItemCount;
        }

        /// <summary>
        /// pageIndex counts from 1: page 3 with size 10 skips 20 items. The source is enumerated
        /// twice, once for the page and once for Count. A pageIndex of 0 gives a negative Skip,
        /// which skips nothing.
        /// </summary>
        public PagedList(IEnumerable<T> source, int pageIndex, int pageSize)
            : this(source.Skip((pageIndex - 1) * pageSize).Take(pageSize), pageIndex, pageSize, source.Count())
        {
        }

        public int PageIndex { get; private set; }
        public int PageSize { get; private set; }
        public int TotalItemCount { get; private set; }
        public int TotalPages
        {
            // Ceiling division: 101 items with size 50 gives (101+49)/50 = 3 pages. An empty list
            // gives 1 page, and so does a PageSize of zero or less.
            get { return PageSize <= 0 ? 1 : Math.Max(1, (TotalItemCount + PageSize - 1) / PageSize); }
        }
    }

    public static class PagerExtensions
    {
        // Links to the pages of the list; none when it has one page.
        public static IHtmlString Pager(this HtmlHelper html, IPagedList list, string actionName = "", RouteValueDictionary routeValues = null)
        {
            // The request is marked on every call, including the calls that render nothing.
            html.ViewContext.HttpContext.Items["RenderedPager"] = true;
            if (list == null || list.TotalPages <= 1)
            {
                return MvcHtmlString.Empty;
            }
            var url = new UrlHelper(html.ViewContext.RequestContext);
            // A routeValues dictionary passed in is itself written to, and its "page" entry ends
            // holding the last page number.
            var values = routeValues ?? html.ViewContext.RequestContext.AllRouteValues();
            var sb = new StringBuilder("<div class=\"pager\">");
            for (var page = 1; page <= list.TotalPages; page++)
            {
                values["page"] = page;
                // An empty actionName becomes null, which links to the current action.
                var href = url.Action(string.IsNullOrEmpty(actionName) ? null : actionName, values);
                // The current page is a span and not a link. If PageIndex falls outside
                // 1..TotalPages, every page is rendered as a link.
                sb.AppendFormat(page == list.PageIndex ? "<span class=\"current\">{1}</span>" : "<a href=\"{0}\">{1}</a>", HttpUtility.HtmlAttributeEncode(href), page);
            }
            return new HtmlString(sb.Append("</div>").ToString());
        }
    }
}

namespace Telnoren.Web.Mvc.Grid2
{
    public static class GridExtensions
    {
        public static IHtmlString GridForModel2<TModel, TItem>(this HtmlHelper<TModel> html, Expression<Func<TModel, IEnumerable<TItem>>> items)
        {
            // The expression is compiled and run against the view's model on every call.
            return Grid<TItem>(html, items.Compile()(html.ViewData.Model));
        }

        public static IHtmlString GridForModel2<TItem>(this HtmlHelper<IEnumerable<TItem>> html)
        {
            return Grid<TItem>(html, html.ViewData.Model);
        }

        // A table of the items' simple properties, sorted as the request's sortField and sortDir say,
        // each row with a check box carrying the item's UUID or name.
        static IHtmlString Grid<TItem>(HtmlHelper html, IEnumerable<TItem> items)
        {
            var requestContext = html.ViewContext.RequestContext;
            // Columns are the public, non-indexed instance properties of simple types, in the
            // order GetProperties returns them.
            var properties = typeof(TItem).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType)).ToList();
            // The value of each row's check box comes from UUID, then from Name, then from the
            // first column. It is null when the type has no simple properties.
            var key = properties.FirstOrDefault(p => p.Name == "UUID") ?? properties.FirstOrDefault(p => p.Name == "Name") ?? properties.FirstOrDefault();
            // sortField is matched against column names without regard to case, so only a shown
            // column can be sorted; an unknown name leaves the order as given.
            var sortBy = properties.FirstOrDefault(p => string.Equals(p.Name, requestContext.GetRequestValue("sortField"), StringComparison.OrdinalIgnoreCase));
            var rows = items ?? Enumerable.Empty<TItem>();
            if (sortBy != null)
            {
                // Rows are ordered by the boxed property values, and any sortDir other than "desc"
                // sorts ascending.
                rows = requestContext.GetRequestValue("sortDir") == "desc" ? rows.OrderByDescending(i => sortBy.GetValue(i)) : rows.OrderBy(i => sortBy.GetValue(i));
            }
            var sb = new StringBuilder("<table class=\"datagrid\"><thead><tr><th class=\"checkbox\"><input type=\"checkbox\" class=\"select-all\" /></th>");
            for (var i = 0; i < properties.Count; i++)
            {
                // Column indexes start at 1 because the check box column comes first.
                sb.AppendFormat("<th class=\"{0}\">{1}</th>", requestContext.RenderSortHeaderClass(properties[i].Name, i + 1),
                    requestContext.RenderGridHeader(Telnoren.Globalization.LocalizeExtension.Localize(properties[i].Name), properties[i].Name, i + 1));
            }
            sb.Append("</tr></thead><tbody>");
            // The flag is set while the rows are written, so a lazy sequence is enumerated only
            // once.
            var any = false;
            foreach (var item in rows)
            {
                any = true;
                // Every check box is named "select", which is the name
                // MediaContentController.Delete binds as its select array.
                sb.AppendFormat("<tr><td class=\"checkbox\"><input type=\"checkbox\" name=\"select\" class=\"select\" value=\"{0}\" /></td>", HttpUtility.HtmlAttributeEncode(key == null ? "" : Format(key.GetValue(item))));
                foreach (var property in properties)
                {
                    sb.AppendFormat("<td>{0}</td>", HttpUtility.HtmlEncode(Format(property.GetValue(item))));
                }
                sb.Append("</tr>");
            }
            if (!any)
            {
                // The colspan covers the check box column as well; 4 properties give colspan 5.
                sb.AppendFormat("<tr class=\"empty\"><td colspan=\"{0}\">{1}</td></tr>", properties.Count + 1, Telnoren.Globalization.LocalizeExtension.Localize("Empty"));
            }
            return new HtmlString(sb.Append("</tbody></table>").ToString());
        }

        static bool IsSimple(Type type)
        {
            // A nullable type is judged by its underlying type, so int? counts as simple.
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal) || type == typeof(Guid);
        }

        static string Format(object value)
        {
            // Convert.ToString turns null into "", and the ?? covers a ToString that returns null.
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
        }
    }
}

namespace Telnoren.Web.Script.Serialization
{
    public static class JsonHelper
    {
        // JSON with dates as "\/Date(ms)\/", as the list editors' scripts read them, and app-relative addresses ("~/…") as the browser loads them.
        public static string ToJSON(this object value)
        {
            // ReferenceLoopHandling.Ignore leaves out a property that would point back to an
            // object already being written, instead of throwing.
            return JsonConvert.SerializeObject(value, new JsonSerializerSettings
            {
                DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            }).Replace("\"~/", "\"" + (HttpRuntime.AppDomainAppVirtualPath ?? "").TrimEnd('/') + "/");
        }
    }
}

namespace Telnoren.Extensions
{
    public static class DictionaryExtensions
    {
        // Copies the source's entries into the target; an existing key is replaced only when asked.
        public static IDictionary<string, object> Merge(this IDictionary<string, object> target, IDictionary<string, object> source, bool replaceExisting)
        {
            // A null source copies nothing. The target is returned so calls can be chained.
            foreach (var item in source ?? new Dictionary<string, object>())
            {
                if (replaceExisting || !target.ContainsKey(item.Key))
                {
                    target[item.Key] = item.Value;
                }
            }
            return target;
        }
    }
}
