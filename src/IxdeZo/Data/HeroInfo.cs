using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    /// <summary>
    /// A hero of the account and everything it owns. Each part of its data is made, saved and
    /// loaded by its own Init/Save/Load methods; InitHeroData, SaveHeroData and LoadHeroData do
    /// them all. The members are declared by area, in HeroInfo.{Area}.cs.
    /// </summary>
    public partial class HeroInfo
    {
        public long HeroUUID { get; set; }

        public string HeroName { get; set; }

        public HeroType HeroType { get; set; }

        public ObscuredInt CurLevel { get; set; }

        public ObscuredInt Gold { get; set; }

        public ObscuredInt Diamond { get; set; }

        public ObscuredInt FriendCoin { get; set; }

        public void InitHeroData()
        {
            InitCommonData();
            InitItemData();
            InitEquipData();
            InitFashionData();
            InitRefineData();
            InitGeniusData();
            InitActivityData();
        }

        public void SaveHeroData()
        {
            SaveCommonData();
            SaveItemData();
            SaveEquipData();
            SaveFashionData();
            SaveRefineData();
            SaveGeniusData();
            SaveActivityData();
        }

        public void LoadHeroData()
        {
            LoadCommonData();
            LoadItemData();
            LoadEquipData();
            LoadFashionData();
            LoadRefineData();
            LoadGeniusData();
            LoadActivityData();
        }

        /// <summary>A new hero starts at level 1 with no gold and no diamonds.</summary>
        public void InitCommonData()
        {
            CurLevel = 1;
            Gold = 0;
            Diamond = 0;
            FriendCoin = 0;
        }

        public void SaveCommonData()
        {
            var data = new HeroCommonSaveData
            {
                HeroName = HeroName,
                HeroType = HeroType.ToString(),
                CurLevel = CurLevel,
                Gold = Gold,
                Diamond = Diamond,
                FriendCoin = FriendCoin
            };
            LocalSaveDataManager.Instance.SaveHeroData("HeroCommonData", data);
        }

        public void LoadCommonData()
        {
            var data = LocalSaveDataManager.Instance.LoadHeroData<HeroCommonSaveData>("HeroCommonData");
            if (data == null)
            {
                InitCommonData();
                return;
            }
            HeroName = data.HeroName;
            HeroType = (HeroType)System.Enum.Parse(typeof(HeroType), data.HeroType);
            CurLevel = data.CurLevel;
            Gold = data.Gold;
            Diamond = data.Diamond;
            FriendCoin = data.FriendCoin;
        }
    }

    /// <summary>What SaveCommonData keeps of a hero.</summary>
    public class HeroCommonSaveData
    {
        public string HeroName;
        public string HeroType;
        public int CurLevel;
        public int Gold;
        public int Diamond;
        public int FriendCoin;
    }
}
