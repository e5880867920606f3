/*
 * Stores a repository's text contents in one SQLite file and its media as plain files.
 * ContentStore opens a new connection for each public call. Open first creates the database
 * folder, the versions and categories tables and any missing schema table or column, so callers
 * need no setup step. Query and Count build the same numbered-parameter WHERE clause; Save writes
 * a whole row and appends a JSON snapshot to the versions table, and category links sit in their
 * own table. MediaStore maps folder full names to directories under the repository's media path
 * and builds site-relative URLs for files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Content.Query;

namespace Telnoren.CMS.Content.Services
{
    /// <summary>
    /// One row of the versions table as Versions returns it; Values holds the JSON snapshot that
    /// Save wrote, keyed by column name.
    /// </summary>
    public class ContentVersion
    {
        public string UUID { get; set; }
        public int Version { get; set; }
        public DateTime UtcCommitDate { get; set; }
        public string CommitUser { get; set; }
        public Dictionary<string, object> Values { get; set; }
    }

    // The text contents of one repository in its SQLite database: one table per schema,
    // a column per field beside the system fields; every save keeps a version.
    public class ContentStore
    {
        static readonly string[] SystemColumns = { "UUID", "FolderName", "UtcCreationDate", "UtcLastModificationDate", "Published", "IsLocalized" };
        readonly Repository repository;

        ContentStore(Repository repository)
        {
            this.repository = repository;
        }

        public static ContentStore For(Repository repository)
        {
            return new ContentStore(repository);
        }

        SqliteConnection Open()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(repository.DatabaseFile));
            var connection = new SqliteConnection("Data Source=" + repository.DatabaseFile + ";Version=3");
            connection.Open();
            Execute(connection, "CREATE TABLE IF NOT EXISTS \"__Versions\" (UUID TEXT, Version INTEGER, UtcCommitDate TEXT, CommitUser TEXT, Data TEXT)");
            Execute(connection, "CREATE TABLE IF NOT EXISTS \"__Categories\" (UUID TEXT, CategoryFolder TEXT, CategoryUUID TEXT)");
            foreach (var schema in repository.Schemas)
            {
                EnsureTable(connection, schema);
            }
            return connection;
        }

        /// <summary>
        /// Throws ArgumentException for null, empty or any name with a character outside letters,
        /// digits and underscore. Only such names can then be placed between double quotes in SQL
        /// text.
        /// </summary>
        static string Quote(string identifier)
        {
            if (!Regex.IsMatch(identifier ?? "", @"^\w+$"))
            {
                throw new ArgumentException("Invalid name: " + identifier);
            }
            return "\"" + identifier + "\"";
        }

        /// <summary>
        /// Only adds columns, as TEXT, and never drops or retypes them. A field removed from the
        /// schema keeps its column and data. Names are compared case-insensitively, so a field that
        /// differs from an existing column only in case is not added again.
        /// </summary>
        static void EnsureTable(SqliteConnection connection, Schema schema)
        {
            Execute(connection, "CREATE TABLE IF NOT EXISTS " + Quote(schema.Name) + " (UUID TEXT PRIMARY KEY, FolderName TEXT, UtcCreationDate TEXT, UtcLastModificationDate TEXT, Published INTEGER, IsLocalized INTEGER)");
            var existing = Rows(connection, "PRAGMA table_info(" + Quote(schema.Name) + ")").Select(r => Convert.ToString(r["name"])).ToList();
            foreach (var column in schema.Columns.Where(c => !existing.Contains(c.Name, StringComparer.OrdinalIgnoreCase)))
            {
                Execute(connection, "ALTER TABLE " + Quote(schema.Name) + " ADD COLUMN " + Quote(column.Name) + " TEXT");
            }
        }

        /// <summary>
        /// Returns the number of rows the statement changed.
        /// </summary>
        static int Execute(SqliteConnection connection, string sql, params object[] parameters)
        {
            using (var command = Command(connection, sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        static SqliteCommand Command(SqliteConnection connection, string sql, object[] parameters)
        {
            var command = new SqliteCommand(sql, connection);
            for (var i = 0; i < parameters.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, parameters[i] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>
        /// Keys ignore case, so callers may read r["Version"] or r["version"]. NULL cells come back
        /// as null rather than DBNull.
        /// </summary>
        static List<IDictionary<string, object>> Rows(SqliteConnection connection, string sql, params object[] parameters)
        {
            var rows = new List<IDictionary<string, object>>();
            using (var command = Command(connection, sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (var i = 0; i < reader.FieldCount; i++)
                    {
                        row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        // Runs SQL as typed (the Debug SQL screen) and returns its rows, column name to value.
        public List<IDictionary<string, object>> ExecuteSql(string sql)
        {
            using (var connection = Open())
            {
                return Rows(connection, sql);
            }
        }

        /// <summary>
        /// ToList converts every row at once, so the result stays usable after the connection that
        /// read the rows is closed.
        /// </summary>
        public IEnumerable<TextContent> FromRows(IEnumerable<IDictionary<string, object>> rows, string schemaName)
        {
            return rows.Select(r => ToContent(r, schemaName)).ToList();
        }

        /// <summary>
        /// Column names are matched case-insensitively. Any column that is not a system column goes
        /// into Values under its name as read.
        /// </summary>
        static TextContent ToContent(IDictionary<string, object> row, string schemaName)
        {
            var content = new TextContent { SchemaName = schemaName };
            foreach (var item in row)
            {
                switch (item.Key.ToLowerInvariant())
                {
                    case "uuid": content.UUID = Convert.ToString(item.Value); break;
                    case "foldername": content.FolderName = Convert.ToString(item.Value); break;
                    case "utccreationdate": content.UtcCreationDate = ParseDate(item.Value); break;
                    case "utclastmodificationdate": content.UtcLastModificationDate = ParseDate(item.Value); break;
                    // A NULL Published reads as false, while a NULL IsLocalized stays null. Both
                    // are stored as 1 or 0 by ToDb.
                    case "published": content.Published = Convert.ToInt64(item.Value ?? 0L) != 0; break;
                    case "islocalized": content.IsLocalized = item.Value == null ? (bool?)null : Convert.ToInt64(item.Value) != 0; break;
                    default: content.Values[item.Key] = item.Value; break;
                }
            }
            return content;
        }

        /// <summary>
        /// NULL reads as DateTime.MinValue. RoundtripKind keeps the UTC kind of the "o" strings
        /// that ToDb writes.
        /// </summary>
        static DateTime ParseDate(object value)
        {
            return value == null ? DateTime.MinValue : DateTime.Parse(Convert.ToString(value), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        string Where(ContentQuery query, Schema schema, List<object> parameters)
        {
            // The folder is always bound as @p0, so the list must be empty on entry.
            parameters.Add(query.Folder.FullName);
            var where = " WHERE FolderName = @p0";
            if (!string.IsNullOrEmpty(query.UUID))
            {
                // Each value is appended first, so Count - 1 is its own index.
                parameters.Add(query.UUID);
                where += " AND UUID = @p" + (parameters.Count - 1);
            }
            if (!string.IsNullOrEmpty(query.Search) && schema.Columns.Count > 0)
            {
                // One pattern, bound once, is compared with every schema field and joined with OR.
                // System columns are not searched. A schema without fields skips the search
                // entirely.
                parameters.Add("%" + query.Search + "%");
                where += " AND (" + string.Join(" OR ", schema.Columns.Select(c => Quote(c.Name) + " LIKE @p" + (parameters.Count - 1))) + ")";
            }
            return where;
        }

        public IEnumerable<TextContent> Query(ContentQuery query)
        {
            var schema = query.Folder.GetSchema();
            var parameters = new List<object>();
            var sql = "SELECT * FROM " + Quote(schema.Name) + Where(query, schema, parameters);
            // The requested sort field counts only if it names a system or schema column, ignoring
            // case. Otherwise UtcCreationDate is used, so the ORDER BY text never holds a name
            // taken from outside the known columns.
            var sortField = SystemColumns.Concat(schema.Columns.Select(c => c.Name)).FirstOrDefault(c => string.Equals(c, query.SortField, StringComparison.OrdinalIgnoreCase)) ?? "UtcCreationDate";
            sql += " ORDER BY " + Quote(sortField) + (query.Descending ? " DESC" : " ASC");
            // A Take of zero or less returns every row, and Skip is then ignored. Take 10, Skip 20
            // gives rows 21 to 30 of the sorted result.
            if (query.Take > 0)
            {
                sql += " LIMIT " + query.Take + " OFFSET " + query.Skip;
            }
            using (var connection = Open())
            {
                return FromRows(Rows(connection, sql, parameters.ToArray()), schema.Name);
            }
        }

        public int Count(ContentQuery query)
        {
            var schema = query.Folder.GetSchema();
            var parameters = new List<object>();
            // Arguments are evaluated left to right, so Where has filled the list before
            // parameters.ToArray() is taken.
            using (var connection = Open())
            using (var command = Command(connection, "SELECT COUNT(*) FROM " + Quote(schema.Name) + Where(query, schema, parameters), parameters.ToArray()))
            {
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        public TextContent Get(TextFolder folder, string uuid)
        {
            // A null or empty UUID returns null without querying.
            return string.IsNullOrEmpty(uuid) ? null : new ContentQuery(folder) { UUID = uuid }.FirstOrDefault();
        }

        // Inserts or updates the content (by UUID) and keeps the saved values as a new version.
        public TextContent Save(TextFolder folder, TextContent content, string userName)
        {
            var schema = folder.GetSchema();
            var now = DateTime.UtcNow;
            // A UUID the caller chose that is not yet in the folder counts as new too, and gets a
            // creation date.
            var isNew = string.IsNullOrEmpty(content.UUID) || Get(folder, content.UUID) == null;
            if (string.IsNullOrEmpty(content.UUID))
            {
                // "N" gives 32 hex digits without hyphens.
                content.UUID = Guid.NewGuid().ToString("N");
            }
            if (isNew)
            {
                // An update keeps whatever UtcCreationDate the passed content carries, because the
                // whole row is rewritten below.
                content.UtcCreationDate = now;
            }
            content.FolderName = folder.FullName;
            content.SchemaName = schema.Name;
            content.UtcLastModificationDate = now;
            // Every column is written, so a field the content lacks is overwritten with whatever
            // its indexer returns for it.
            var columns = SystemColumns.Concat(schema.Columns.Select(c => c.Name)).ToList();
            var values = columns.Select(c => ToDb(content[c])).ToArray();
            using (var connection = Open())
            {
                // REPLACE deletes and re-inserts the row that has the same UUID primary key, so a
                // save is always a full row.
                Execute(connection, "INSERT OR REPLACE INTO " + Quote(schema.Name) + " (" + string.Join(", ", columns.Select(Quote)) + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")", values);
                // Versions number from 1 for each UUID: no earlier row gives COALESCE(NULL, 0) + 1
                // = 1, and three earlier rows give 4.
                var version = Convert.ToInt32(Command(connection, "SELECT COALESCE(MAX(Version), 0) + 1 FROM \"__Versions\" WHERE UUID = @p0", new object[] { content.UUID }).ExecuteScalar());
                // The snapshot keeps the raw values rather than the ToDb forms, so Json.NET writes
                // dates and booleans in its own format.
                var data = columns.ToDictionary(c => c, c => content[c]);
                Execute(connection, "INSERT INTO \"__Versions\" (UUID, Version, UtcCommitDate, CommitUser, Data) VALUES (@p0, @p1, @p2, @p3, @p4)", content.UUID, version, now.ToString("o"), userName, JsonConvert.SerializeObject(data));
            }
            return content;
        }

        /// <summary>
        /// DateTime becomes its round-trip "o" text and bool becomes 1 or 0, matching what
        /// ParseDate and ToContent read back. Any other value passes unchanged.
        /// </summary>
        static object ToDb(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("o");
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            return value;
        }

        /// <summary>
        /// Removes the row and every category link where the UUID is either the item or the
        /// category. Its versions stay in the versions table.
        /// </summary>
        public void Delete(TextFolder folder, string uuid)
        {
            using (var connection = Open())
            {
                Execute(connection, "DELETE FROM " + Quote(folder.GetSchema().Name) + " WHERE UUID = @p0", uuid);
                Execute(connection, "DELETE FROM \"__Categories\" WHERE UUID = @p0 OR CategoryUUID = @p0", uuid);
            }
        }

        /// <summary>
        /// Newest first. Values come from Json.NET deserializing into object, so nested values
        /// arrive as Json.NET's own token types.
        /// </summary>
        public List<ContentVersion> Versions(string uuid)
        {
            using (var connection = Open())
            {
                return Rows(connection, "SELECT * FROM \"__Versions\" WHERE UUID = @p0 ORDER BY Version DESC", uuid)
                    .Select(r => new ContentVersion
                    {
                        UUID = uuid,
                        Version = Convert.ToInt32(r["Version"]),
                        UtcCommitDate = ParseDate(r["UtcCommitDate"]),
                        CommitUser = Convert.ToString(r["CommitUser"]),
                        Values = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(r["Data"]))
                    }).ToList();
            }
        }

        public List<string> Categories(string uuid, string categoryFolder)
        {
            using (var connection = Open())
            {
                return Rows(connection, "SELECT CategoryUUID FROM \"__Categories\" WHERE UUID = @p0 AND CategoryFolder = @p1", uuid, categoryFolder)
                    .Select(r => Convert.ToString(r["CategoryUUID"])).ToList();
            }
        }

        /// <summary>
        /// Replaces the whole set for this item and category folder: the old links go first, then
        /// one row per distinct UUID. An empty sequence clears the set.
        /// </summary>
        public void SetCategories(string uuid, string categoryFolder, IEnumerable<string> categoryUUIDs)
        {
            using (var connection = Open())
            {
                Execute(connection, "DELETE FROM \"__Categories\" WHERE UUID = @p0 AND CategoryFolder = @p1", uuid, categoryFolder);
                foreach (var category in categoryUUIDs.Distinct())
                {
                    Execute(connection, "INSERT INTO \"__Categories\" (UUID, CategoryFolder, CategoryUUID) VALUES (@p0, @p1, @p2)", uuid, categoryFolder, category);
                }
            }
        }
    }
}

namespace Telnoren.CMS.Content.Services
{
    // The media folders and files of a repository: ordinary folders and files under its Media folder,
    // a folder's full name joining its path with "~", a file's URL "~/Media/{repository}/{path}".
    public class MediaStore
    {
        readonly Repository repository;

        MediaStore(Repository repository)
        {
            this.repository = repository;
        }

        public static MediaStore For(Repository repository)
        {
            return new MediaStore(repository);
        }

        /// <summary>
        /// With fileName null, returns the folder's directory. Throws ArgumentException if any
        /// segment is "." or ".." or holds a character not allowed in file names, so the result
        /// always stays under MediaPath.
        /// </summary>
        public string PathOf(string folderName, string fileName = null)
        {
            var parts = FolderHelper.SplitFullName(folderName).Concat(fileName == null ? new string[0] : new[] { fileName }).ToList();
            if (parts.Any(p => p == ".." || p == "." || p.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0))
            {
                throw new ArgumentException("Invalid name.");
            }
            return Path.Combine(new[] { repository.MediaPath }.Concat(parts).ToArray());
        }

        /// <summary>
        /// Returns an empty list when the directory does not exist. Each child's full name is the
        /// parent's segments plus the directory's name.
        /// </summary>
        public IEnumerable<Folder> ChildFolders(string folderName)
        {
            var path = PathOf(folderName);
            return Directory.Exists(path)
                ? Directory.GetDirectories(path).OrderBy(d => d).Select(d => new Folder
                {
                    FullName = FolderHelper.CombineFullName(FolderHelper.SplitFullName(folderName).Concat(new[] { Path.GetFileName(d) })),
                    UtcCreationDate = Directory.GetCreationTimeUtc(d)
                }).ToList()
                : new List<Folder>();
        }

        /// <summary>
        /// Returns an empty list for a missing directory, and lists files only, sorted by full
        /// path.
        /// </summary>
        public IEnumerable<MediaContent> Files(string folderName)
        {
            var path = PathOf(folderName);
            return Directory.Exists(path)
                ? Directory.GetFiles(path).OrderBy(f => f).Select(f => ToContent(folderName, new FileInfo(f))).ToList()
                : new List<MediaContent>();
        }

        MediaContent ToContent(string folderName, FileInfo file)
        {
            // Each segment is escaped on its own and joined with "/". For example, segments
            // "photos" and "my file.png" give "photos/my%20file.png".
            var path = string.Join("/", FolderHelper.SplitFullName(folderName).Concat(new[] { file.Name }).Select(Uri.EscapeDataString));
            return new MediaContent
            {
                FolderName = folderName,
                FileName = file.Name,
                Size = file.Length,
                UtcCreationDate = file.CreationTimeUtc,
                Url = "~/Media/" + Uri.EscapeDataString(repository.Name) + "/" + path
            };
        }

        // A file of the same name is replaced, unless a free name is asked for (a content's or a config's field): then "name-1.ext", "name-2.ext", …
        public MediaContent Save(string folderName, string fileName, Stream data, bool freeName = false)
        {
            Directory.CreateDirectory(PathOf(folderName));
            // Any directory part of the given name is dropped, so only the last segment is used.
            var name = Path.GetFileName(fileName);
            var target = PathOf(folderName, name);
            // Each candidate is built from the original name. If "logo.png" and "logo-1.png"
            // exist, the file becomes "logo-2.png". Without freeName, File.Create overwrites an
            // existing file.
            for (var i = 1; freeName && File.Exists(target); i++)
            {
                target = PathOf(folderName, Path.GetFileNameWithoutExtension(name) + "-" + i + Path.GetExtension(name));
            }
            // Copies from the stream's current position to its end.
            using (var file = File.Create(target))
            {
                data.CopyTo(file);
            }
            return ToContent(folderName, new FileInfo(target));
        }

        // The file a media URL ("~/Media/{repository}/{path}" or "/Media/…") names, or null.
        public static string PhysicalPathOf(string url)
        {
            // The leading "~" is trimmed, empty segments are dropped and each segment is
            // unescaped. "~/Media/site1/images/a%20b.png" gives Media, site1, images and "a
            // b.png".
            var parts = (url ?? "").TrimStart('~').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToList();
            // At least "Media", a repository name and a file name are needed.
            if (parts.Count < 3 || parts[0] != "Media")
            {
                return null;
            }
            var repository = Repository.Load(parts[1]);
            if (repository == null)
            {
                return null;
            }
            // The segments between the repository name and the last one form the folder. PathOf
            // rejects "." and "..", so it throws rather than returning a path outside the media
            // folder.
            var path = For(repository).PathOf(FolderHelper.CombineFullName(parts.Skip(2).Take(parts.Count - 3)), parts.Last());
            return File.Exists(path) ? path : null;
        }
    }
}
