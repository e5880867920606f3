/*
 * Unit tests of the program's MVC helpers (localization, route values, JSON, the Grid2 grid and
 * the pager), run on Fakes requests so no site or server is involved. Row and Rows are the model
 * the grid tests render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Telnoren.Globalization;
using Telnoren.Web.Mvc;
using Telnoren.Web.Mvc.Grid2;
using Telnoren.Web.Mvc.Paging;
using Telnoren.Web.Script.Serialization;
using Xunit;

namespace Tests
{
    public class HelperTests
    {
        public class Row
        {
            public string Name { get; set; }
            public int Size { get; set; }
        }

        public class Rows
        {
            public List<Row> Items { get; set; }
        }

        [Fact]
        public void LocalizeFallsBackToTheTextWithoutASite()
        {
            // A request without a site is set up first, so Localize has no site texts and must
            // return its input.
            Fakes.RequestTo("");
            Assert.Equal("Uložit", "Uložit".Localize("Editors"));
        }

        [Fact]
        public void AllRouteValuesIsFreshOnEveryCallAndMergeOverwrites()
        {
            var request = Fakes.RequestTo("FolderName=a~b&return=x");
            // Merge changes the dictionary AllRouteValues gave; after Merge with null, reading
            // "return" gives null.
            var first = request.AllRouteValues().Merge("action", "CreateFolder").Merge("return", null);
            // A second call builds a new dictionary, so the merges above leave it and the
            // request's own RouteData untouched.
            var second = request.AllRouteValues();
            Assert.Equal("CreateFolder", first["action"]);
            Assert.Null(first["return"]);
            Assert.Equal("Index", second["action"]);
            Assert.Equal("x", second["return"]);
            Assert.Equal("a~b", request.GetRequestValue("FolderName"));
            Assert.Equal("Index", request.RouteData.Values["action"]);
        }

        [Fact]
        public void JsonHelperWritesDatesAsMicrosoftDates()
        {
            var json = new { Date = new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc) }.ToJSON();
            // 1970-01-02 UTC is one day after the Unix epoch: 24 × 3600 × 1000 = 86400000 ms
            // inside /Date(…)/.
            Assert.Equal("{\"Date\":\"\\/Date(86400000)\\/\"}", json);
        }

        [Fact]
        public void GridShowsEmptyRowsAndSortedRowsKeyedByName()
        {
            var empty = Fakes.Html(new Rows { Items = new List<Row>() }).GridForModel2<Rows, Row>(m => m.Items).ToHtmlString();
            Assert.Contains("class=\"empty\"", empty);

            var model = new Rows { Items = new List<Row> { new Row { Name = "b", Size = 1 }, new Row { Name = "a", Size = 2 } } };
            // sortField and sortDir come from the query; the sorted column header then links to
            // the opposite order, sortDir=desc.
            var sorted = Fakes.Html(model, "sortField=Name&sortDir=asc").GridForModel2<Rows, Row>(m => m.Items).ToHtmlString();
            Assert.DoesNotContain("class=\"empty\"", sorted);
            Assert.True(sorted.IndexOf("value=\"a\"") < sorted.IndexOf("value=\"b\""));
            Assert.Contains("sorted", sorted);
            Assert.Contains("sortDir=desc", sorted);

            var descending = Fakes.Html(model, "sortField=Size&sortDir=desc").GridForModel2<Rows, Row>(m => m.Items).ToHtmlString();
            // Sizes are a=2 and b=1, so descending by Size also puts a before b, the reverse of
            // sorting by Name descending.
            Assert.True(descending.IndexOf("value=\"a\"") < descending.IndexOf("value=\"b\""));
        }

        [Fact]
        public void PagerLinksEveryPageAndMarksTheCurrentOne()
        {
            // Page 2 of size 10 over 1..25 takes items 11 to 20, and 25 items make ceil(25 / 10) =
            // 3 pages.
            var list = new PagedList<int>(Enumerable.Range(1, 25), 2, 10);
            Assert.Equal(new[] { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 }, list.ToArray());
            Assert.Equal(3, list.TotalPages);
            var html = Fakes.Html(list).Pager(list).ToHtmlString();
            Assert.Contains("page=1", html);
            Assert.Contains("page=3", html);
            Assert.Contains("<span class=\"current\">2</span>", html);
            // A single page renders nothing, whatever model the helper holds.
            Assert.Equal("", Fakes.Html(list).Pager(new PagedList<int>(new[] { 1 }, 1, 10)).ToHtmlString());
        }
    }
}
