/*
 * Loads the localization table into a key-to-text dictionary when InitLocalData runs, then answers
 * lookups from that dictionary.
 */
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Utils;

namespace IxdeZo.TextLocalization
{
    /// <summary>
    /// 本地化文本：键到文本，取自 LocalizationDataList 表
    /// </summary>
    public class LocalizationManager : Singleton<LocalizationManager>
    {
        private readonly Dictionary<string, string> m_TextDic = new Dictionary<string, string>();

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            // Because each entry is assigned through the indexer, a key listed twice keeps the
            // later entry's value.
            MonoSingleton<LocalData>.Instance.LocalizationDataList.ForEach(data => m_TextDic[data.Key] = data.Value);
        }

        public string GetValue(string key)
        {
            // A key absent from the table throws KeyNotFoundException.
            return m_TextDic[key];
        }
    }
}
