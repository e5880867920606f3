/*
 * Stores repositories as folders under the data store: repository.json holds schemas and folders,
 * and the contents database and media live beside it. Load reads the JSON and then sets the
 * back-references that JSON leaves out, which TextFolder.GetSchema needs. TextContent keeps system
 * fields as properties and schema fields in a case-insensitive dictionary; its indexer reads both,
 * properties first. ContentQuery only holds criteria and passes itself to ContentStore each time
 * it is counted or enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using Telnoren.CMS.Common;
using Telnoren.CMS.Content.Query;

namespace Telnoren.CMS.Content.Models
{
    // A content database: its schemas and folders in repository.json, its contents in contents.db,
    // its media files under Media/.
    public class Repository
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public List<Schema> Schemas { get; set; } = new List<Schema>();
        public List<TextFolder> Folders { get; set; } = new List<TextFolder>();

        public static IEnumerable<Repository> All()
        {
            // A name whose load gives null is skipped rather than listed as null.
            return DataStore.Names("Repositories").Select(Load).Where(r => r != null);
        }

        public static Repository Load(string name)
        {
            // An invalid name returns null before any path is built from it.
            if (!DataStore.IsName(name))
            {
                return null;
            }
            var repository = DataStore.Read<Repository>(DataStore.PathOf("Repositories", name, "repository.json"));
            if (repository != null)
            {
                // Name comes from the folder name, whatever the JSON holds, and the repository is
                // set on each schema and folder because those references are not stored.
                repository.Name = name;
                repository.Schemas.ForEach(s => s.Repository = repository);
                repository.Folders.ForEach(f => f.Repository = repository);
            }
            return repository;
        }

        public void Save()
        {
            // The JsonIgnore on the back-references keeps Repository to Schema to Repository from
            // looping while writing.
            DataStore.Write(DataStore.PathOf("Repositories", Name, "repository.json"), this);
        }

        [JsonIgnore]
        public string DatabaseFile
        {
            get { return DataStore.PathOf("Repositories", Name, "contents.db"); }
        }

        [JsonIgnore]
        public string MediaPath
        {
            get { return DataStore.PathOf("Repositories", Name, "Media"); }
        }

        public Schema GetSchema(string name)
        {
            // Matches without case and returns the first match, or null when none matches.
            return Schemas.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public TextFolder GetFolder(string fullName)
        {
            return Folders.FirstOrDefault(f => string.Equals(f.FullName, fullName, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class Schema
    {
        public string Name { get; set; }
        public List<Column> Columns { get; set; } = new List<Column>();

        [JsonIgnore]
        public Repository Repository { get; set; }
    }

    // A field of a schema, shown by its control type.
    public class Column : Telnoren.CMS.Form.IColumn
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string ControlType { get; set; }
        public bool Required { get; set; }
    }

    public class Folder
    {
        public string Name
        {
            // The last '~' segment, e.g. "news~2024" gives "2024"; a null or empty FullName gives
            // "".
            get { return FolderHelper.SplitFullName(FullName).LastOrDefault() ?? ""; }
        }

        public string FullName { get; set; }
        public DateTime UtcCreationDate { get; set; }
    }

    public class TextFolder : Folder
    {
        public string DisplayName { get; set; }
        public string SchemaName { get; set; }
        public bool? EnablePaging { get; set; }
        public int PageSize { get; set; } = 20;

        [JsonIgnore]
        public Repository Repository { get; set; }

        public string FriendlyText
        {
            // An empty DisplayName falls back to the folder's own name.
            get { return string.IsNullOrEmpty(DisplayName) ? Name : DisplayName; }
        }

        public Schema GetSchema()
        {
            // Needs Repository, which Repository.Load sets; a folder built by hand without it
            // throws here.
            return Repository.GetSchema(SchemaName);
        }
    }

    public static class FolderHelper
    {
        public static string[] SplitFullName(string fullName)
        {
            // Empty segments are dropped, so "~a~~b" gives ["a", "b"].
            return (fullName ?? "").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static string CombineFullName(IEnumerable<string> parts)
        {
            // Joins with '~' without dropping empty parts, so it undoes SplitFullName only for
            // parts that are not empty.
            return string.Join("~", parts);
        }
    }

    public class MediaContentMetadata
    {
        public string AlternateText { get; set; }
    }

    // A file of a media folder.
    public class MediaContent
    {
        static readonly string[] ImageTypes = { "jpg", "jpeg", "png", "gif", "bmp" };

        public string FolderName { get; set; }
        public string FileName { get; set; }
        public string Url { get; set; }
        public long Size { get; set; }
        public DateTime UtcCreationDate { get; set; }
        public MediaContentMetadata Metadata { get; set; }

        public string UUID
        {
            // A media file is identified within its folder by its file name.
            get { return FileName; }
        }

        public string FileType
        {
            // ".JPG" gives "JPG"; a name without an extension gives "".
            get { return Path.GetExtension(FileName ?? "").TrimStart('.'); }
        }

        public bool IsImage
        {
            // The extension is lowercased first, so "JPG" matches "jpg" in the list.
            get { return ImageTypes.Contains(FileType.ToLowerInvariant()); }
        }
    }

    // A text content: the system fields and the schema's own fields by name.
    public class TextContent
    {
        public TextContent()
        {
            // Field names ignore case, so "title" and "Title" are the same field.
            Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        public string UUID { get; set; }
        public string FolderName { get; set; }
        public string SchemaName { get; set; }
        public DateTime UtcCreationDate { get; set; }
        public DateTime UtcLastModificationDate { get; set; }
        public bool Published { get; set; }
        public bool? IsLocalized { get; set; }

        [JsonIgnore]
        public Dictionary<string, object> Values { get; private set; }

        public object this[string fieldName]
        {
            get
            {
                // A public property matched without case wins over a schema field of the same
                // name, so this["uuid"] returns UUID. The indexer and Values are skipped.
                var property = typeof(TextContent).GetProperty(fieldName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                if (property != null && property.GetIndexParameters().Length == 0 && property.Name != "Values")
                {
                    return property.GetValue(this);
                }
                object value;
                return Values.TryGetValue(fieldName, out value) ? value : null;
            }
            // The setter always writes to Values, so this["UUID"] = x leaves the UUID property
            // unchanged, and reading it back still gives the property.
            set { Values[fieldName] = value; }
        }

        public string GetString(string fieldName)
        {
            // Invariant culture makes 1.5 become "1.5" whatever the thread's culture; a null or
            // missing value gives "".
            return Convert.ToString(this[fieldName], CultureInfo.InvariantCulture);
        }

        // The format with each {Field} replaced by this content's value, e.g. a detail URL.
        public string ToString(string format)
        {
            // Only {word} tokens are replaced, each with its URL-encoded value. For example,
            // "/news/{UUID}" with UUID "a b" gives "/news/a+b"; an unknown field gives "", and a
            // null format gives "".
            return Regex.Replace(format ?? "", @"\{(\w+)\}", m => HttpUtility.UrlEncode(GetString(m.Groups[1].Value)));
        }
    }
}

namespace Telnoren.CMS.Content.Query
{
    using Telnoren.CMS.Content.Models;
    using Telnoren.CMS.Content.Services;

    public interface IContentQuery<T> : IEnumerable<T>
    {
    }

    // The contents of a folder, filtered, sorted and paged, read from the repository's database when enumerated.
    public class ContentQuery : IContentQuery<TextContent>
    {
        public ContentQuery(TextFolder folder)
        {
            Folder = folder;
            SortField = "UtcCreationDate";
            // The default order is newest first.
            Descending = true;
        }

        public TextFolder Folder { get; private set; }
        public string Search { get; set; }
        public string SortField { get; set; }
        public bool Descending { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
        public string UUID { get; set; }

        public int Count()
        {
            // Each call asks the store again, so the count and an enumeration can differ if
            // contents change in between.
            return ContentStore.For(Folder.Repository).Count(this);
        }

        public IEnumerator<TextContent> GetEnumerator()
        {
            // The store is queried on each enumeration, so enumerating the query twice reads the
            // database twice.
            return ContentStore.For(Folder.Repository).Query(this).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
