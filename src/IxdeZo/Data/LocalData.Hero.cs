using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The tables of hero classes, levels, upgrades and skills.</summary>
    public partial class LocalData
    {
        public List<HeroData> HeroDataList;
        public List<HeroLevelData> HeroLevelDataList;
        public List<HeroUpgradeData> HeroUpgradeDataList;
        public List<SkillData> SkillDataList;
    }
}
