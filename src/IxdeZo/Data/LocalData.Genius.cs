using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The tables of geniuses, their levels and the genius store.</summary>
    public partial class LocalData
    {
        public List<GeniusData> GeniusDataList;
        public List<GeniusLevelData> GeniusLevelDataList;
        public List<GeniusStoreData> GeniusStoreDataList;
    }
}
