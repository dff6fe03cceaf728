using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's progress through the stages and dungeons: the furthest stage, the stage passed
    /// in each dungeon, the stages whose chest it has taken and the geniuses the chests gave.
    /// </summary>
    public partial class HeroInfo
    {
        public int CurMaxStage { get; set; }

        /// <summary>The stage passed, by dungeon id.</summary>
        public Dictionary<int, int> DungeonPassList { get; set; }

        public List<int> ChestGeniusList { get; set; }

        public List<int> StageChestGetList { get; set; }

        public void InitDungeonData()
        {
            CurMaxStage = 0;
            DungeonPassList = new Dictionary<int, int>();
            ChestGeniusList = new List<int>();
            StageChestGetList = new List<int>();
        }

        public void SaveDungeonData()
        {
            var data = new HeroDungeonSaveData
            {
                CurMaxStage = CurMaxStage,
                DungeonPassList = new List<DungeonSaveData>(),
                ChestGeniusList = ChestGeniusList,
                StageChestGetList = StageChestGetList
            };
            foreach (var pass in DungeonPassList)
                data.DungeonPassList.Add(new DungeonSaveData { DungeonId = pass.Key, PassStageId = pass.Value });
            LocalSaveDataManager.Instance.SaveHeroData("DungeonData", data);
            ServerDataManager.Instance.SaveDungeonData(data);
        }

        public void LoadDungeonData()
        {
            InitDungeonData();
            var data = LocalSaveDataManager.Instance.LoadHeroData<HeroDungeonSaveData>("DungeonData");
            if (data == null)
                return;
            CurMaxStage = data.CurMaxStage;
            data.DungeonPassList.ForEach(t => DungeonPassList[t.DungeonId] = t.PassStageId);
            ChestGeniusList = data.ChestGeniusList;
            StageChestGetList = data.StageChestGetList;
        }
    }

    /// <summary>What SaveDungeonData keeps of the hero's progress.</summary>
    public class HeroDungeonSaveData
    {
        public int CurMaxStage;
        public List<DungeonSaveData> DungeonPassList;
        public List<int> ChestGeniusList;
        public List<int> StageChestGetList;
    }
}
