using System.Collections.Generic;
using System.IO;
using UnityEngine;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// Keeps the current hero's data on this machine: one JSON file per key in a folder of the
    /// hero's own under the save folder (Application.persistentDataPath).
    /// </summary>
    public class LocalSaveDataManager : Singleton<LocalSaveDataManager>
    {
        private string HeroFile(string key)
        {
            string folder = Path.Combine(Application.persistentDataPath, User.Me.CurHero.HeroUUID.ToString());
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, key + ".json");
        }

        public void SaveHeroData(string key, object data)
        {
            File.WriteAllText(HeroFile(key), JsonHelper.Serialize(data));
        }

        /// <summary>The data saved under the key, or the default of T when nothing is saved.</summary>
        public T LoadHeroData<T>(string key)
        {
            string file = HeroFile(key);
            return File.Exists(file) ? JsonHelper.Deserialize<T>(File.ReadAllText(file)) : default(T);
        }

        /// <summary>The list saved under the key, or null when nothing is saved.</summary>
        public List<T> LoadHeroDataList<T>(string key)
        {
            return LoadHeroData<List<T>>(key);
        }
    }
}
