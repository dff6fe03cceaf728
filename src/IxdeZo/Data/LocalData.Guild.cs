/*
 * The guild tables, each loaded from the resource named like its field.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    public partial class LocalData
    {
        public List<GuildCommonSetting> GuildCommonSettingList;
        public List<GuildBossData> GuildBossDataList;
        public List<GuildTechItemData> GuildTechDataList;
        public List<GuildTaskData> GuildTaskDataList;
    }
}
