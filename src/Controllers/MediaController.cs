using System.IO;
using System.Web;
using System.Web.Mvc;
using Elvavex.Helpers;
using Telnoren.CMS.Content.Services;

namespace Elvavex.Controllers
{
    public class MediaController : Controller
    {
        // A media file by its URL: /Media/{repository}/{path}.
        public ActionResult File(string repositoryName, string path)
        {
            var file = MediaStore.PhysicalPathOf("~/Media/" + repositoryName + "/" + path);
            return file == null ? (ActionResult)HttpNotFound() : base.File(file, MimeMapping.GetMimeMapping(file));
        }
    }

    public class ImageController : Controller
    {
        // The image at the media URL resized to fit width × height.
        public ActionResult Cached(string path, int width, int height)
        {
            var file = ImageCache.GetCachedFile(path, width, height);
            return file == null ? (ActionResult)HttpNotFound() : File(file, MimeMapping.GetMimeMapping(file));
        }
    }
}
