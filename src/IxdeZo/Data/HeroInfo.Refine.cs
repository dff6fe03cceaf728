using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The hero's refine progress: one RefineInfo for each equipment slot.</summary>
    public partial class HeroInfo
    {
        public Dictionary<EquipPos, RefineInfo> PosRefineData { get; set; }

        /// <summary>
        /// One refine level on the slot, paid in gold; false when the slot is at its rank's cap,
        /// at the hero's level or the gold is short.
        /// </summary>
        public bool RefineLevelUp(EquipPos pos)
        {
            RefineInfo info = PosRefineData[pos];
            if (info.ReachMaxLevel || !info.IsLevelUpReady())
                return false;
            info.LevelUp();
            SaveCommonData();
            SaveRefineData();
            UpdateFinalAttribute();
            return true;
        }

        /// <summary>Refines the slot level by level while it can; the number of levels gained.</summary>
        public int QuickRefine(EquipPos pos)
        {
            int levels = 0;
            while (RefineLevelUp(pos))
                levels++;
            return levels;
        }

        /// <summary>Refines every slot level by level while it can.</summary>
        public void QuickRefine()
        {
            foreach (EquipPos pos in new List<EquipPos>(PosRefineData.Keys))
                QuickRefine(pos);
        }

        /// <summary>Whether any slot can gain a level without a rank-up.</summary>
        public bool HaveAnyNormalRefine()
        {
            foreach (RefineInfo info in PosRefineData.Values)
                if (!info.ReachMaxLevel && info.IsLevelUpReady())
                    return true;
            return false;
        }

        /// <summary>
        /// The next rank for a slot at its rank's cap, paid in gold and items; false otherwise or
        /// when the cost is short.
        /// </summary>
        public bool RefineRankUp(EquipPos pos)
        {
            RefineInfo info = PosRefineData[pos];
            if (!info.ReachMaxLevel || !info.IsLevelUpReady())
                return false;
            info.RankUp();
            SaveCommonData();
            SaveRefineData();
            UpdateFinalAttribute();
            return true;
        }

        /// <summary>A new hero's slots are all at level 0, rank 0.</summary>
        public void InitRefineData()
        {
            PosRefineData = new Dictionary<EquipPos, RefineInfo>();
            foreach (EquipPos pos in System.Enum.GetValues(typeof(EquipPos)))
                PosRefineData.Add(pos, new RefineInfo(pos));
        }

        public void SaveRefineData()
        {
            var data = new List<RefineAttriSaveData>();
            foreach (RefineInfo info in PosRefineData.Values)
                data.Add(new RefineAttriSaveData { Position = info.EquipPosition.ToString(), CurrentLevel = info.CurLevel, CurrentRank = info.CurRank });
            LocalSaveDataManager.Instance.SaveHeroData("RefineData", data);
            ServerDataManager.Instance.SaveRefineData(data);
        }

        public void LoadRefineData()
        {
            InitRefineData();
            List<RefineAttriSaveData> data = LocalSaveDataManager.Instance.LoadHeroDataList<RefineAttriSaveData>("RefineData");
            if (data == null)
                return;
            data.ForEach(t => PosRefineData[(EquipPos)System.Enum.Parse(typeof(EquipPos), t.Position)] = new RefineInfo(t));
        }
    }
}
