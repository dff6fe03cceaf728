/*
 * Holds a hero's identity, level and currencies, and runs the whole hero's data through three
 * methods that call each area's Init, Save or Load in one fixed order. The common part (identity,
 * level, exp, currencies, discounts, ranks, honour, fight counts) is copied into a
 * HeroCommonSaveData and written to the local store under "HeroCommonData". UpgradeLevel is not a
 * field of the hero but lives in UpgradeManager, so initializing or loading common data also
 * overwrites that singleton's value. Amounts are ObscuredInt from the anti-cheat library and
 * become plain int only when copied into the save object.
 */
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

        /// <summary>
        /// Starts at 1; AddExp raises it up to the upgrade level's cap, and RebornHero sets it back
        /// to 1. The level-table row and the unlocked skill and genius slot counts are all worked
        /// out from it.
        /// </summary>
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
            InitSkillData();
            InitAttriData();
            InitArtifactData();
            InitDungeonData();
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
            SaveSkillData();
            SaveAttriData();
            SaveArtifactData();
            SaveDungeonData();
        }

        /// <summary>
        /// LoadCommonData runs first because it restores HeroType, and the class row (Data) and
        /// everything that reads it depend on that. The item, refine and skill loaders each call
        /// their own Init first, so a missing save leaves that area fresh.
        /// </summary>
        public void LoadHeroData()
        {
            LoadCommonData();
            LoadItemData();
            LoadEquipData();
            LoadFashionData();
            LoadRefineData();
            LoadGeniusData();
            LoadActivityData();
            LoadSkillData();
            LoadAttriData();
            LoadArtifactData();
            LoadDungeonData();
        }

        /// <summary>
        /// A new hero starts at level 1 with no exp, gold or diamonds, not upgraded, unranked and
        /// with no honour; the name it shows is its own.
        /// </summary>
        public void InitCommonData()
        {
            CurLevel = 1;
            Gold = 0;
            Diamond = 0;
            FriendCoin = 0;
            CurExp = 0;
            // This writes through to UpgradeManager and resets the shared upgrade level, not only
            // a value held by this hero.
            UpgradeLevel = 0;
            // This copies whatever HeroName holds at call time. When LoadCommonData falls back
            // here, nothing has been loaded, so it is the name already set on this object.
            UserHeroName = HeroName;
            DiscountCount = 0;
            DiscountVersion = 0;
            PetDiscountCount = 0;
            PetDiscountVersion = 0;
            CurrentPvpRank = 0;
            TopPvpRank = 0;
            PowerRank = 0;
            BonusRank = 0;
            StageRank = 0;
            PvpDamageRank = 0;
            CurrentHonour = 0;
            TotalHonour = 0;
            BonusScore = 0;
            WinCount = 0;
            LoseCount = 0;
        }

        public void SaveCommonData()
        {
            // This writes to the local store only; unlike the item, refine and skill saves,
            // nothing goes to ServerDataManager. AddExp, RebornHero, the refine methods and
            // HeroManager's rank handler all call it after changing common values.
            LocalSaveDataManager.Instance.SaveHeroData("HeroCommonData", CommonSaveData());
        }

        private HeroCommonSaveData CommonSaveData()
        {
            // ObscuredInt values convert implicitly to int here. HeroType is stored as its member
            // name, so Mage is stored as "Mage".
            return new HeroCommonSaveData
            {
                HeroName = HeroName,
                HeroType = HeroType.ToString(),
                CurLevel = CurLevel,
                Gold = Gold,
                Diamond = Diamond,
                FriendCoin = FriendCoin,
                CurExp = CurExp,
                UpgradeLevel = UpgradeLevel,
                UserHeroName = UserHeroName,
                DiscountCount = DiscountCount,
                DiscountVersion = DiscountVersion,
                PetDiscountCount = PetDiscountCount,
                PetDiscountVersion = PetDiscountVersion,
                CurrentPvpRank = CurrentPvpRank,
                TopPvpRank = TopPvpRank,
                PowerRank = PowerRank,
                BonusRank = BonusRank,
                StageRank = StageRank,
                PvpDamageRank = PvpDamageRank,
                CurrentHonour = CurrentHonour,
                TotalHonour = TotalHonour,
                BonusScore = BonusScore,
                WinCount = WinCount,
                LoseCount = LoseCount
            };
        }

        public void LoadCommonData()
        {
            var data = LocalSaveDataManager.Instance.LoadHeroData<HeroCommonSaveData>("HeroCommonData");
            // With no saved common data, the hero is reset to starting values instead of keeping
            // whatever it held before.
            if (data == null)
            {
                InitCommonData();
                return;
            }
            HeroName = data.HeroName;
            // Enum.Parse throws ArgumentException for a name that no HeroType member has, so
            // renaming a member makes older saves fail to load.
            HeroType = (HeroType)System.Enum.Parse(typeof(HeroType), data.HeroType);
            CurLevel = data.CurLevel;
            Gold = data.Gold;
            Diamond = data.Diamond;
            FriendCoin = data.FriendCoin;
            CurExp = data.CurExp;
            // Assigning through the property sets UpgradeManager's shared upgrade level to the
            // saved value.
            UpgradeLevel = data.UpgradeLevel;
            UserHeroName = data.UserHeroName;
            DiscountCount = data.DiscountCount;
            DiscountVersion = data.DiscountVersion;
            PetDiscountCount = data.PetDiscountCount;
            PetDiscountVersion = data.PetDiscountVersion;
            CurrentPvpRank = data.CurrentPvpRank;
            TopPvpRank = data.TopPvpRank;
            PowerRank = data.PowerRank;
            BonusRank = data.BonusRank;
            StageRank = data.StageRank;
            PvpDamageRank = data.PvpDamageRank;
            CurrentHonour = data.CurrentHonour;
            TotalHonour = data.TotalHonour;
            BonusScore = data.BonusScore;
            WinCount = data.WinCount;
            LoseCount = data.LoseCount;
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
        public int CurExp;
        public int UpgradeLevel;
        public string UserHeroName;
        public int DiscountCount;
        public int DiscountVersion;
        public int PetDiscountCount;
        public int PetDiscountVersion;
        public int CurrentPvpRank;
        public int TopPvpRank;
        public int PowerRank;
        public int BonusRank;
        public int StageRank;
        public int PvpDamageRank;
        public int CurrentHonour;
        public int TotalHonour;
        public int BonusScore;
        public int WinCount;
        public int LoseCount;
    }
}
