using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The tables of jewels, their skills, level-ups and drops, and of magic cards.</summary>
    public partial class LocalData
    {
        public List<JewelData> JewelDataList;
        public List<JewelLevelUpData> JewelLevelUpDataList;
        public List<JewelSkillData> JewelSkillDataList;
        public List<JewelDropData> JewelDropDataList;
        public List<MagicCardData> MagicCardDataList;
    }
}
