/*
 * Keeps the hero's statistics from "Data" channel events. DataEventHandler changes one counter per
 * known event and then saves it, locally and to the server, through Save. ResetWhenUpgradeOrRevive
 * clears the counters of the current life but keeps the lifetime fast-fight total and
 * FastFightState. Load and LoadServerSaveData overwrite every value through Apply, which does not
 * save.
 */
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's statistics, counted from the events of the "Data" channel: equipment melted and
    /// built, fast fights, duels, refines, gold bought, failed boss kills, and the highest stage
    /// and fight power reached. Fast fights are also counted over the hero's whole life; the
    /// other counts start again when the hero is upgraded or revived.
    /// </summary>
    public class GameStatisticsData : Singleton<GameStatisticsData>
    {
        /// <summary>
        /// Only DataEventHandler, InitNewHeroData and Apply change it, and ResetWhenUpgradeOrRevive
        /// leaves it alone.
        /// </summary>
        private ObscuredInt totalFastFightNum;

        public ObscuredInt MeltEquipNum { get; set; }

        public ObscuredInt TotalFastFightNum
        {
            get { return totalFastFightNum; }
        }

        public ObscuredInt FastFightNum { get; set; }

        public ObscuredInt DuelNum { get; set; }

        public ObscuredInt RefineNum { get; set; }

        public ObscuredInt BuildEquipNum { get; set; }

        public ObscuredInt PurchaseGoldNum { get; set; }

        public ObscuredInt MaxStage { get; set; }

        public ObscuredInt MaxFight { get; set; }

        public ObscuredInt KillBossFailTimes { get; set; }

        /// <summary>
        /// Saved and loaded with the rest, but no event here changes it; a new hero starts at 0.
        /// </summary>
        public int FastFightState { get; set; }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Data");
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadServerSaveData;
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            // These are set before the reset, which then saves them along with the cleared
            // counters.
            totalFastFightNum = 0;
            FastFightState = 0;
            ResetWhenUpgradeOrRevive();
        }

        public void DataEventHandler(string eventType, Hashtable data)
        {
            switch (eventType)
            {
                case "MeltEquip": MeltEquipNum++; break;
                // One fast fight adds 1 to both the current-life count and the lifetime count.
                case "FastFight": FastFightNum++; totalFastFightNum++; break;
                case "Duel": DuelNum++; break;
                case "Refine": RefineNum++; break;
                case "BuildEquip": BuildEquipNum++; break;
                case "PurchaseGold": PurchaseGoldNum++; break;
                case "KillBossFail": KillBossFailTimes++; break;
                case "PassStage":
                    // Keeps the highest value: with MaxStage 12, a newValue of 10 leaves 12 and 15
                    // makes it 15. The value must be boxed as an int, or the unboxing cast throws
                    // InvalidCastException.
                    if ((int)data["newValue"] > MaxStage)
                        MaxStage = (int)data["newValue"];
                    break;
                case "TotalPowerChange":
                    // The same highest-value rule as MaxStage, applied to the fight power from
                    // TotalPowerChange events.
                    if ((int)data["newValue"] > MaxFight)
                        MaxFight = (int)data["newValue"];
                    break;
                default:
                    // Unknown events return here without saving.
                    return;
            }
            // Each counted event triggers exactly one save.
            Save();
        }

        public void ResetWhenUpgradeOrRevive()
        {
            MeltEquipNum = 0;
            FastFightNum = 0;
            DuelNum = 0;
            RefineNum = 0;
            BuildEquipNum = 0;
            PurchaseGoldNum = 0;
            MaxStage = 0;
            MaxFight = 0;
            KillBossFailTimes = 0;
            Save();
        }

        /// <summary>
        /// Writes a snapshot locally and to the server, and returns that same snapshot.
        /// </summary>
        public GameStatisticsSaveData Save()
        {
            var data = new GameStatisticsSaveData
            {
                MeltEquipNum = MeltEquipNum,
                TotalFastFightNum = totalFastFightNum,
                FastFightNum = FastFightNum,
                DuelNum = DuelNum,
                RefineNum = RefineNum,
                BuildEquipNum = BuildEquipNum,
                PurchaseGoldNum = PurchaseGoldNum,
                MaxStage = MaxStage,
                MaxFight = MaxFight,
                KillBossFailTimes = KillBossFailTimes,
                FastFightState = FastFightState
            };
            LocalSaveDataManager.Instance.SaveHeroData("GameStatisticsData", data);
            Singleton<ServerDataManager>.Instance.SaveGameStatisticsData(data);
            return data;
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            Apply(LocalSaveDataManager.Instance.LoadHeroData<GameStatisticsSaveData>("GameStatisticsData"));
        }

        /// <summary>Takes what the server kept (the login answer's "GameStatisticsData").</summary>
        public void LoadServerSaveData(JsonData savesData)
        {
            // Without the key, the values already loaded are kept.
            if (((IDictionary)savesData).Contains("GameStatisticsData"))
                Apply(JsonHelper.Deserialize<GameStatisticsSaveData>(savesData["GameStatisticsData"].ToJson()));
        }

        private void Apply(GameStatisticsSaveData data)
        {
            // With nothing saved, the current values stay.
            if (data == null)
                return;
            MeltEquipNum = data.MeltEquipNum;
            totalFastFightNum = data.TotalFastFightNum;
            FastFightNum = data.FastFightNum;
            DuelNum = data.DuelNum;
            RefineNum = data.RefineNum;
            BuildEquipNum = data.BuildEquipNum;
            PurchaseGoldNum = data.PurchaseGoldNum;
            MaxStage = data.MaxStage;
            MaxFight = data.MaxFight;
            KillBossFailTimes = data.KillBossFailTimes;
            FastFightState = data.FastFightState;
        }
    }

    /// <summary>What GameStatisticsData keeps of the hero.</summary>
    public class GameStatisticsSaveData
    {
        public int MeltEquipNum;
        public int TotalFastFightNum;
        public int FastFightNum;
        public int DuelNum;
        public int RefineNum;
        public int BuildEquipNum;
        public int PurchaseGoldNum;
        public int MaxStage;
        public int MaxFight;
        public int KillBossFailTimes;
        public int FastFightState;
    }
}
