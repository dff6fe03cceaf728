/*
 * Refine tables of LocalData, with one RefineAttriData list per hero class.
 * LocalDataManager.SetHeroBasedData passes the hero's class to the refine manager before the data
 * phases run.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    public partial class LocalData
    {
        public List<RefineAttriData> WarriorRefineData;
        public List<RefineAttriData> KnightRefineData;
        public List<RefineAttriData> ArcherRefineData;
        public List<RefineAttriData> MageRefineData;
        public List<RefineGoldCostData> RefineGoldCostDataList;
        public List<RefineRankUpCostData> RefineRankUpCostDataList;
    }
}
