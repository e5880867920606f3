/*
 * Extends the default MVC binder in two places. BindModel takes over only for List<T> models that
 * carry a marker key. BindProperty takes over only for string properties that have an uploaded
 * file under their key. BindInto binds into an existing object with the binder registered for its
 * runtime type, so calls made through it get this behaviour wherever this binder is the one
 * registered.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telnoren.CMS.Content.Services;
using Telnoren.CMS.Sites.Models;

namespace Develope.Helpers
{
    // Binds what the list editors and file editors post: a list marked by "{name}._BlankList" or "{name}._ListOfObjects"
    // is made anew from its posted rows (none posted: empty); a text field posted as a file takes the saved media file's URL,
    // a field of several files (MultiFiles) keeps the posted URLs and adds the new files.
    public class DevelopeModelBinder : DefaultModelBinder
    {
        public override object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            // A list is rebuilt when either marker is posted, which lets an editor with every row
            // removed still bind, to an empty list.
            var marked = new[] { "._BlankList", "._ListOfObjects" }.Any(m => bindingContext.ValueProvider.GetValue(bindingContext.ModelName + m) != null);
            var type = bindingContext.ModelType;
            // Only a constructed List<T> is handled here, so arrays and other collection types
            // bind by default even when marked.
            if (!marked || !type.IsGenericType || type.GetGenericTypeDefinition() != typeof(System.Collections.Generic.List<>))
            {
                return base.BindModel(controllerContext, bindingContext);
            }
            var itemType = type.GetGenericArguments()[0];
            var list = (IList)Activator.CreateInstance(type);
            // Rows are read from index 0 upward and stop at the first gap. For example, if rows
            // [0], [1] and [3] are posted, only the first two items are bound.
            for (var i = 0; bindingContext.ValueProvider.ContainsPrefix(bindingContext.ModelName + "[" + i + "]"); i++)
            {
                var item = Activator.CreateInstance(itemType);
                // Each new item is bound by the default binder under its own indexed prefix. The
                // shared model state collects its errors under keys such as Links[1].Title.
                base.BindModel(controllerContext, new ModelBindingContext
                {
                    ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(() => item, itemType),
                    ModelName = bindingContext.ModelName + "[" + i + "]",
                    ModelState = bindingContext.ModelState,
                    ValueProvider = bindingContext.ValueProvider
                });
                list.Add(item);
            }
            return list;
        }

        protected override void BindProperty(ControllerContext controllerContext, ModelBindingContext bindingContext, PropertyDescriptor property)
        {
            // The file input is expected to share its name with the property it fills, for example
            // Config.DefaultImage, so the same name is looked up in Request.Files.
            var name = CreateSubPropertyName(bindingContext.ModelName, property.Name);
            var request = controllerContext.HttpContext.Request;
            // Any property that is not a string, or that has no file posted under its name, binds
            // normally.
            if (property.PropertyType != typeof(string) || request.Files[name] == null)
            {
                base.BindProperty(controllerContext, bindingContext, property);
                return;
            }
            var posted = bindingContext.ValueProvider.GetValue(name);
            // When the value provider returns the uploaded files themselves there is no kept text.
            // Otherwise the posted text, such as the URLs already stored, is kept.
            var kept = posted == null || posted.RawValue is HttpPostedFileBase[] ? null : posted.AttemptedValue;
            var files = request.Files;
            // The whole file collection is scanned by key because several inputs can share one
            // name. Empty uploads are skipped, and every other file is saved right away, before
            // the property is set.
            var saved = Enumerable.Range(0, files.Count).Where(i => files.AllKeys[i] == name && files[i].ContentLength > 0).Select(i => Save(files[i])).ToList();
            if (bindingContext.PropertyMetadata[property.Name].TemplateHint == "MultiFiles")
            {
                // Kept URLs and new ones are joined with '|', and empty segments are dropped. For
                // example, kept "a.jpg||b.jpg" plus a saved file c.jpg gives "a.jpg|b.jpg|c.jpg".
                property.SetValue(bindingContext.Model, string.Join("|", (kept ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Concat(saved)));
            }
            else if (saved.Any() || kept != null)
            {
                // A single-file field takes the URL of the last saved file, or the kept text when
                // none was saved. With neither, the property keeps its previous value.
                property.SetValue(bindingContext.Model, saved.Any() ? saved.Last() : kept);
            }
        }

        // Binds the posted values (under the prefix) into an existing object, as its own type.
        public static void BindInto(ControllerContext controllerContext, object model, string prefix, ModelStateDictionary modelState, IValueProvider valueProvider)
        {
            var type = model.GetType();
            // Looking the binder up for the runtime type means a config held as a base type still
            // binds the properties of its derived class.
            ModelBinders.Binders.GetBinder(type).BindModel(controllerContext, new ModelBindingContext
            {
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(() => model, type),
                ModelName = prefix,
                ModelState = modelState,
                ValueProvider = valueProvider
            });
        }

        static string Save(HttpPostedFileBase file)
        {
            // The client's path is cut down to the bare file name before saving, and the media
            // entry's URL is what gets stored in the property.
            return MediaStore.For(Site.Current.GetRepository()).Save("Modules", System.IO.Path.GetFileName(file.FileName), file.InputStream, true).Url;
        }
    }
}
