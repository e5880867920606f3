using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;
using Newtonsoft.Json;

namespace Telnoren.CMS.Common
{
    // The data folder (the environment's DATA_PATH, else the setting "DataPath", by default ~/App_Data) and the JSON files in it.
    public static class DataStore
    {
        public static string Root
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("DATA_PATH") ?? ConfigurationManager.AppSettings["DataPath"];
                if (string.IsNullOrEmpty(path))
                {
                    path = "~/App_Data";
                }
                // Under the application's folder, also outside a request (a background task), where MapPath answers null under Mono.
                return path.StartsWith("~") ? Path.Combine(HttpRuntime.AppDomainAppPath, path.TrimStart('~', '/')) : path;
            }
        }

        public static string PathOf(params string[] parts)
        {
            return Path.Combine(new[] { Root }.Concat(parts).ToArray());
        }

        // A name that can stand as a file or folder name in the data folder.
        public static bool IsName(string name)
        {
            return !string.IsNullOrEmpty(name) && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && !name.Contains("..");
        }

        public static T Read<T>(string path) where T : class
        {
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path), Settings) : null;
        }

        public static void Write(string path, object value)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(value, Formatting.Indented, Settings));
        }

        public static IEnumerable<string> Names(string folder)
        {
            var path = PathOf(folder);
            return Directory.Exists(path)
                ? Directory.GetDirectories(path).Select(Path.GetFileName).OrderBy(n => n)
                : Enumerable.Empty<string>();
        }

        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            NullValueHandling = NullValueHandling.Ignore
        };
    }

    // The system config: App_Data/Configs/system.json.
    public class SystemConfig : Develope.Cms.Config.ConfigBase
    {
        public string GoogleStatsId { get; set; }

        public static SystemConfig Current
        {
            get { return Load("system") as SystemConfig ?? new SystemConfig { UUID = "system" }; }
        }
    }
}
