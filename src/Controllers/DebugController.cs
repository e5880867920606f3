/*
 * Shows a form for typing SQL against a named repository's content store. POST runs the SQL and
 * shows the raw rows, and also turns them into content objects when AsContents is set.
 */
using System.Linq;
using System.Web.Mvc;
using Develope.Controllers.Debug;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Content.Services;

namespace Develope.Controllers
{
    public class DebugController : Controller
    {
        public ActionResult DebugSql(string repositoryName)
        {
            return View(new DebugSqlModel { RepositoryName = repositoryName });
        }

        // Runs the typed SQL against the repository's database; the rows show as they are, or as text contents.
        [HttpPost, ValidateInput(false)]
        public ActionResult DebugSql(DebugSqlModel model)
        {
            var repository = Repository.Load(model.RepositoryName);
            if (repository == null)
            {
                return HttpNotFound();
            }
            // Blank SQL runs nothing, and the form is shown again.
            if (!string.IsNullOrWhiteSpace(model.Sql))
            {
                var store = ContentStore.For(repository);
                try
                {
                    var rows = store.ExecuteSql(model.Sql);
                    model.RawResult = rows;
                    model.Contents = model.AsContents ? store.FromRows(rows, null) : null;
                }
                catch (Mono.Data.Sqlite.SqliteException e)
                {
                    ModelState.AddModelError("Sql", e.Message);
                }
            }
            return View(model);
        }
    }
}
