using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The tables of the time-limited gifts, the world boss, the totems and the adventure map.</summary>
    public partial class LocalData
    {
        public List<EDActivityData> TotalConsumeDataList;
        public List<EDActivityData> TotalLoginDataList;
        public List<EDActivityData> TotalPurchaseDataList;
        public List<EDActivityData> PrivilegeGiftDataList;
        public List<WorldBossData> WorldBossDataList;
        public List<WorldBossRankRewardData> WorldBossRankRewardList;
        public List<TotemInfo> TotemDataList;
        public List<AdventureGrid> AdventureGridList;
    }
}
