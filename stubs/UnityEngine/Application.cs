// Stand-in for UnityEngine.Application. persistentDataPath, where the game keeps its saves, is a
// setting of this machine: SaveFolder in Settings.json beside the program (relative paths are
// taken from the program's folder).
using System;
using System.IO;
using LitJson;

namespace UnityEngine
{
    public static class Application
    {
        private static string persistentDataPathValue;

        public static string dataPath
        {
            get { return AppContext.BaseDirectory; }
        }

        public static string persistentDataPath
        {
            get
            {
                if (persistentDataPathValue == null)
                    persistentDataPathValue = Setting("SaveFolder");
                return persistentDataPathValue;
            }
            internal set { persistentDataPathValue = value; }
        }

        /// <summary>Reads one path from Settings.json, made absolute against the program's folder.</summary>
        public static string Setting(string key)
        {
            JsonData settings = JsonMapper.ToObject(File.ReadAllText(Path.Combine(dataPath, "Settings.json")));
            return Path.GetFullPath(Path.Combine(dataPath, settings[key].ToString()));
        }
    }
}
