using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's level and exp, its upgrade (rebirth) level with the level cap that goes with it,
    /// and the skill and genius slots its level unlocks.
    /// </summary>
    public partial class HeroInfo
    {
        public ObscuredInt CurExp { get; private set; }

        /// <summary>The hero's upgrade level, kept by UpgradeManager, which the pet slots read.</summary>
        public int UpgradeLevel
        {
            get { return Singleton<UpgradeManager>.Instance.UpgradeLevel; }
            private set { Singleton<UpgradeManager>.Instance.UpgradeLevel = value; }
        }

        /// <summary>The exp the current level takes (the level table's row for it).</summary>
        public int LvlUpNeedExp
        {
            get { return LevelRow.NeedExp; }
        }

        /// <summary>Whether the hero stands at the level cap of its upgrade level.</summary>
        public bool ReachCurMaxLevel
        {
            get { return CurLevel >= UpgradeRow(UpgradeLevel).MaxLevel; }
        }

        public int UnlockedSkillSlotNum
        {
            get { return UnlockedNum(Data.SkillSlotLevels); }
        }

        public int UnlockedGeniusNum
        {
            get { return UnlockedNum(Data.GeniusSlotLevels); }
        }

        /// <summary>
        /// Gains the exp and the levels it makes, up to the level cap; each level reached gives its
        /// free attribute points. The "Data" channel hears a level change as LevelUp.
        /// </summary>
        public void AddExp(int exp)
        {
            int oldLevel = CurLevel;
            CurExp += exp;
            while (!ReachCurMaxLevel && CurExp >= LvlUpNeedExp)
            {
                CurExp -= LvlUpNeedExp;
                CurLevel += 1;
                LeftAttribute += LevelRow.AttriPoint;
            }
            SaveCommonData();
            if (oldLevel == CurLevel)
                return;
            SaveAttriData();
            UpdateFinalAttribute();
            Singleton<MessageManager>.Instance.CastEvent("Data", oldLevel, (int)CurLevel, "LevelUp");
        }

        /// <summary>
        /// At the level cap, when a next upgrade level exists: the hero is upgraded and starts again
        /// from level 1 with the upgrade's bonus points.
        /// </summary>
        public void RebornHero()
        {
            if (!ReachCurMaxLevel || UpgradeRow(UpgradeLevel + 1) == null)
                return;
            UpgradeLevel += 1;
            CurLevel = 1;
            CurExp = 0;
            SaveCommonData();
            GetBonusAttriWhenUpgrade(UpgradeLevel);
            UpdateFinalAttribute();
        }

        /// <summary>Gives the free attribute points of reaching that upgrade level.</summary>
        public void GetBonusAttriWhenUpgrade(int upgradeTimes)
        {
            LeftAttribute += UpgradeRow(upgradeTimes).BonusAttri;
            SaveAttriData();
        }

        private HeroLevelData LevelRow
        {
            get { return MonoSingleton<LocalData>.Instance.HeroLevelDataList.Where(t => t.Level <= CurLevel).OrderBy(t => t.Level).Last(); }
        }

        private static HeroUpgradeData UpgradeRow(int upgradeLevel)
        {
            return MonoSingleton<LocalData>.Instance.HeroUpgradeDataList.Find(t => t.UpgradeLevel == upgradeLevel);
        }

        private int UnlockedNum(string levels)
        {
            return levels.Split(',').Count(t => int.Parse(t) <= CurLevel);
        }
    }
}
