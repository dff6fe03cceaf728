using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The localization strings.</summary>
    public partial class LocalData
    {
        public List<LocalizationData> LocalizationDataList;
    }

    /// <summary>A row of LocalizationDataList: a text key and its text.</summary>
    public class LocalizationData
    {
        public string Key;
        public string Value;
    }
}
