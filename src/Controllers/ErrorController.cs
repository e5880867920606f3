/*
 * Renders error pages: 404 gets its own view with the exception in the model, and any other status
 * gets the IIS error view with its details in ViewBag.
 */
using System;
using System.Web.Mvc;
using Develope.Models;

namespace Develope.Controllers
{
    public class ErrorController : Controller
    {
        public ActionResult Error(int statusCode, Exception exception)
        {
            Response.StatusCode = statusCode;
            // Keeps IIS from putting its own custom error page in place of this response.
            Response.TrySkipIisCustomErrors = true;
            if (statusCode == 404)
            {
                return View("ErrorPage_404", new HandleErrorModel { Exception = exception });
            }
            ViewBag.StatusCode = statusCode;
            ViewBag.LastError = exception;
            ViewBag.InternalError = exception == null ? null : exception.GetBaseException().Message;
            return View("IISError");
        }
    }
}
