/*
 * Keeps per-hero progress for the purchase promotions: a cumulative spend total, a daily spend
 * total, a privilege plate use count and seven-day offer entries. InitLocalData builds the
 * activity dictionaries from LocalData tables. Load or LoadServerData then overlays saved progress
 * onto those entries by ID, so the tables must be built first. EventHandler listens for purchase
 * messages, adds each price to the running totals and copies them into every entry. Save and
 * SaveSevenDayData write the entries to local hero data and to the server, and reset callbacks
 * registered with EDActivityManager rebuild the entries from the tables.
 */
namespace IxdeZo.Data
{
    using CodeStage.AntiCheat.ObscuredTypes;
    using LitJson;
    using Swordfish.Lib.Util;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using XLua;
    using IxdeZo.Utils;

    [LuaCallCSharp(GenFlag.No), Hotfix(HotfixFlag.Stateless)]
    public class PurchaseActivityManager : Singleton<PurchaseActivityManager>
    {
        /// <summary>
        /// The three counters are ObscuredInt, so they are held encrypted in memory, and the
        /// attribute hides them from the debugger view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObscuredInt purchaseActivitySumValue;
        /// <summary>
        /// Keyed by activity ID from SumupDataList. Several table rows with the same ID become one
        /// entry holding several rewards.
        /// </summary>
        public Dictionary<int, PurchaseActivityInfo> SumUpAcitvityList;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObscuredInt dailyPurchaseSumValue;
        public Dictionary<int, DailyDiamondActivityInfo> DailyDiamondList;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObscuredInt currentPlateTime;
        /// <summary>
        /// Plate rewards grouped by GetTime, the use number they belong to. CurrentRewardInfoList
        /// reads this with keys 1 to 8.
        /// </summary>
        public Dictionary<int, List<PlateRewardInfo>> AllRewardInfoDic;
        public Dictionary<int, SevenDayDiamondActivityInfo> AllSevenDayDic;

        /// <summary>
        /// Registers the sum-up and plate activities with EDActivityManager under their button
        /// names. AllActivityDic.Add throws on a duplicate key, so this may run only once for each
        /// EDActivityManager instance.
        /// </summary>
        public PurchaseActivityManager()
        {
            this.SumUpAcitvityList = new Dictionary<int, PurchaseActivityInfo>();
            this.DailyDiamondList = new Dictionary<int, DailyDiamondActivityInfo>();
            this.AllRewardInfoDic = new Dictionary<int, List<PlateRewardInfo>>();
            this.AllSevenDayDic = new Dictionary<int, SevenDayDiamondActivityInfo>();
            SumUpDiamondInfo sumUpInfo = new SumUpDiamondInfo();
            sumUpInfo.ButtonName = "btn_sumDiamond";
            sumUpInfo.ResetDataCallBack = new Action(this.ResetSumUpDiamond);
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(sumUpInfo.ButtonName, sumUpInfo);
            DiamondPlateInfo plateInfo = new DiamondPlateInfo();
            plateInfo.ButtonName = "btn_privilegePlate";
            plateInfo.ResetDataCallBack = new Action(this.ResetDiamondPlate);
            Singleton<EDActivityManager>.Instance.AllActivityDic.Add(plateInfo.ButtonName, plateInfo);
        }

        public void Register(string type)
        {
            Singleton<MessageManager>.Instance.AddListener(new MessageDelegate(this.EventHandler), type);
        }

        public void Obsolete()
        {
        }

        /// <summary>
        /// Both branches match the same three purchase keys, so for each purchase the totals are
        /// updated first and then copied into the entries. For example, a cumulative total of 300
        /// and a purchase priced 60 give 360, and every sum-up entry then gets CurrentValue 360.
        /// </summary>
        public void EventHandler(string key, Hashtable hash)
        {
            if (((key == "purchaseMonthCard") || (key == "purchaseUltraCard")) || (key == "purchaseDiamond"))
            {
                PurchaseBaseInfo info = (PurchaseBaseInfo) hash["newValue"];
                // Neither total grows while btn_sumDiamond is missing from EDActivityManager's
                // active key list. This applies to the daily total as well.
                if (this.IsInSumUpDiamond)
                {
                    this.PurchaseActivitySumValue = (int) this.PurchaseActivitySumValue + (int) info.Price;
                    this.DailyPurchaseSumValue = (int) this.DailyPurchaseSumValue + (int) info.Price;
                }
                Singleton<TimeLimitedGiftManager>.Instance.AddValue(Singleton<TimeLimitedGiftManager>.Instance.AllPurchaseInfo, (int) info.Price);
                Singleton<EDActivityManager>.Instance.Save();
            }
            if (((key == "purchaseDiamond") || (key == "purchaseMonthCard")) || (key == "purchaseUltraCard"))
            {
                this.SetSumUpValue((int) this.PurchaseActivitySumValue);
                this.SetDailySumUpValue((int) this.DailyPurchaseSumValue);
                Singleton<EDActivityManager>.Instance.Save();
            }
        }

        /// <summary>
        /// True when any entry is completed but not yet received. An empty dictionary gives false.
        /// </summary>
        public bool HasNewSumUp
        {
            get
            {
                using (Dictionary<int, PurchaseActivityInfo>.ValueCollection.Enumerator enumerator = this.SumUpAcitvityList.Values.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PurchaseActivityInfo current = enumerator.Current;
                        if (current.IsCompleted && !current.IsReceived)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        public bool IsInSumUpDiamond =>
            Singleton<EDActivityManager>.Instance.ActivityKeyList.Contains("btn_sumDiamond");

        public bool HasNewDailyDiamond
        {
            get
            {
                using (Dictionary<int, DailyDiamondActivityInfo>.ValueCollection.Enumerator enumerator = this.DailyDiamondList.Values.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        DailyDiamondActivityInfo current = enumerator.Current;
                        if (current.IsCompleted && !current.IsReceived)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Both conditions must hold: a use is left and the hero's diamonds cover the next cost.
        /// For example, LeftTime 2 with a cost of 100 and 80 diamonds gives false.
        /// </summary>
        public bool HasNewPrivilegePlate
        {
            get
            {
                if (((int) this.LeftTime > 0) && ((int) User.Me.CurHero.Diamond >= (int) this.CurrentCost))
                {
                    return true;
                }
                return false;
            }
        }

        public ObscuredInt PurchaseActivitySumValue
        {
            get => 
                this.purchaseActivitySumValue;
            set => 
                this.purchaseActivitySumValue = value;
        }

        public ObscuredInt DailyPurchaseSumValue
        {
            get => 
                this.dailyPurchaseSumValue;
            set => 
                this.dailyPurchaseSumValue = value;
        }

        [SingletonData("InitEventListener", new string[0])]
        public override void InitEventListener()
        {
            this.Register("Data");
            Singleton<AccountManager>.Instance.AddServerDataLoader(this.LoadServerData, "purchaseActivityData");
            Singleton<AccountManager>.Instance.AddServerDataLoader(this.LoadSevenDayData, "purchaseSevenDaily");
        }

        public ObscuredInt MaxTimes =>
            Singleton<PrivilegeManager>.Instance.Privilege.DiamondPlateTime;

        /// <summary>
        /// Not clamped. If MaxTimes falls below the uses already spent, the result is negative,
        /// which HasNewPrivilegePlate treats as no use left.
        /// </summary>
        public ObscuredInt LeftTime =>
            ((int) this.MaxTimes - (int) this.CurrentPlateTime);

        /// <summary>
        /// Walks PrivilegeDataList in list order and returns the ID of the first level whose
        /// DiamondPlateTime exceeds the uses spent. With plate times 1, 3 and 5 and two uses spent,
        /// this gives the second level's ID. If no level qualifies, it returns the last ID, and an
        /// empty list returns 0.
        /// </summary>
        public ObscuredInt NextAvailablePrivilege
        {
            get
            {
                int id = 0;
                using (List<PrivilegeData>.Enumerator enumerator = MonoSingleton<LocalData>.Instance.PrivilegeDataList.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PrivilegeData current = enumerator.Current;
                        id = current.ID;
                        if ((current.DiamondPlateTime - (int) this.CurrentPlateTime) > 0)
                        {
                            break;
                        }
                    }
                }
                return id;
            }
        }

        public ObscuredInt CurrentCost
        {
            get
            {
                // Cost of the next use, the entry whose GetTime is CurrentPlateTime + 1. For
                // example, two uses spent look up GetTime 3.
                PrivilegeDiamondData data = MonoSingleton<LocalData>.Instance.diamondPlateList.Find(t => t.GetTime == ((int) this.CurrentPlateTime + 1));
                if (data == null)
                {
                    // Past the end of the table it falls back to the GetTime 8 entry, so that
                    // entry must exist or Find returns null here.
                    return MonoSingleton<LocalData>.Instance.diamondPlateList.Find(t => t.GetTime == 8).DiamondCost;
                }
                return data.DiamondCost;
            }
        }

        public ObscuredInt CurrentPlateTime
        {
            get => 
                this.currentPlateTime;
            set => 
                this.currentPlateTime = value;
        }

        /// <summary>
        /// The key is CurrentPlateTime + 1, capped at 8. For example, 3 uses give key 4, while 7 or
        /// more uses give key 8. The dictionary indexer throws if the key has no rows.
        /// </summary>
        public List<PlateRewardInfo> CurrentRewardInfoList
        {
            get
            {
                int key = (int) this.CurrentPlateTime + 1;
                if ((int) this.CurrentPlateTime > 7)
                {
                    key = 8;
                }
                return this.AllRewardInfoDic[key];
            }
        }

        /// <summary>
        /// Called by EDActivityManager through the ResetDataCallBack set in the constructor.
        /// </summary>
        public void ResetDiamondPlate()
        {
            this.CurrentPlateTime = 0;
            Singleton<EDActivityManager>.Instance.Save();
        }

        /// <summary>
        /// The attribute lists other managers' InitLocalData methods by name alongside this one.
        /// Each dictionary is cleared before rebuilding so that a second run does not append the
        /// table rewards again.
        /// </summary>
        [SingletonData("Init", new string[] { "IxdeZo.Data.ItemManager.InitLocalData", "IxdeZo.Data.EquipManager.InitLocalData", "IxdeZo.Data.GeniusManager.InitLocalData", "IxdeZo.Data.JewelManager.InitLocalData", "IxdeZo.Data.PetManager.InitLocalData", "IxdeZo.Data.FashionManager.InitLocalData" })]
        public override void InitLocalData()
        {
            this.SumUpAcitvityList.Clear();
            MonoSingleton<LocalData>.Instance.SumupDataList.ForEach(t => this.AddDataToDic(t, this.SumUpAcitvityList));
            this.DailyDiamondList.Clear();
            MonoSingleton<LocalData>.Instance.dailyDiamondDataList.ForEach(t => this.AddDataToDic(t, this.DailyDiamondList));
            this.AllRewardInfoDic.Clear();
            MonoSingleton<LocalData>.Instance.diamondPlateList.ForEach(t => this.AddDataToDic(t));
            this.AllSevenDayDic.Clear();
            MonoSingleton<LocalData>.Instance.SevenDayDiamondActivityList.ForEach(t => this.AddDataToDic(t));
        }

        /// <summary>
        /// Rebuilds the per-hero activity entries from the tables and zeroes the plate count and
        /// the daily total. AllRewardInfoDic is left as InitLocalData built it.
        /// </summary>
        [SingletonData("NewHeroData", new string[0])]
        public override void InitNewHeroData()
        {
            this.CurrentPlateTime = 0;
            this.DailyPurchaseSumValue = 0;
            this.SumUpAcitvityList.Clear();
            MonoSingleton<LocalData>.Instance.SumupDataList.ForEach(t => this.AddDataToDic(t, this.SumUpAcitvityList));
            this.DailyDiamondList.Clear();
            MonoSingleton<LocalData>.Instance.dailyDiamondDataList.ForEach(t => this.AddDataToDic(t, this.DailyDiamondList));
            this.AllSevenDayDic.Clear();
            MonoSingleton<LocalData>.Instance.SevenDayDiamondActivityList.ForEach(t => this.AddDataToDic(t));
        }

        /// <summary>
        /// Rebuilding the entries from the table discards their saved completion and received state
        /// before saving the fresh state.
        /// </summary>
        public void ResetDailyData()
        {
            this.DailyPurchaseSumValue = 0;
            this.DailyDiamondList.Clear();
            MonoSingleton<LocalData>.Instance.dailyDiamondDataList.ForEach(t => this.AddDataToDic(t, this.DailyDiamondList));
            this.Save();
        }

        /// <summary>
        /// Also reached through the ResetDataCallBack registered in the constructor. After saving
        /// its own entries, it saves EDActivityManager as well.
        /// </summary>
        public void ResetSumUpDiamond()
        {
            this.PurchaseActivitySumValue = 0;
            this.SumUpAcitvityList.Clear();
            MonoSingleton<LocalData>.Instance.SumupDataList.ForEach(t => this.AddDataToDic(t, this.SumUpAcitvityList));
            this.Save();
            Singleton<EDActivityManager>.Instance.Save();
        }

        /// <summary>
        /// The first row for an ID creates the entry. Later rows with the same ID append their
        /// reward to that entry's RewardList. Enum.Parse throws if RewardType is not a
        /// CommonRewardType name.
        /// </summary>
        private void AddDataToDic(EDActivityData data, Dictionary<int, PurchaseActivityInfo> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                CommonRewardType rewardType = (CommonRewardType) Enum.Parse(typeof(CommonRewardType), data.RewardType);
                theDic[data.ID].RewardList.Add(new CommonRewardData(rewardType, data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new PurchaseActivityInfo(data));
            }
        }

        private void AddDataToDic(EDActivityData data, Dictionary<int, DailyDiamondActivityInfo> theDic)
        {
            if (theDic.ContainsKey(data.ID))
            {
                CommonRewardType rewardType = (CommonRewardType) Enum.Parse(typeof(CommonRewardType), data.RewardType);
                theDic[data.ID].RewardList.Add(new CommonRewardData(rewardType, data.RewardID, data.RewardNum));
            }
            else
            {
                theDic.Add(data.ID, new DailyDiamondActivityInfo(data));
            }
        }

        /// <summary>
        /// Every row becomes a PlateRewardInfo in the list for its GetTime, so one use number can
        /// carry several rewards.
        /// </summary>
        private void AddDataToDic(PrivilegeDiamondData data)
        {
            if (this.AllRewardInfoDic.ContainsKey(data.GetTime))
            {
                this.AllRewardInfoDic[data.GetTime].Add(new PlateRewardInfo(data));
            }
            else
            {
                List<PlateRewardInfo> list = new List<PlateRewardInfo>();
                list.Add(new PlateRewardInfo(data));
                this.AllRewardInfoDic.Add(data.GetTime, list);
            }
        }

        private void AddDataToDic(SevenDayActivity data)
        {
            if (this.AllSevenDayDic.ContainsKey(data.ID))
            {
                CommonRewardType rewardType = (CommonRewardType) Enum.Parse(typeof(CommonRewardType), data.RewardType);
                this.AllSevenDayDic[data.ID].RewardList.Add(new CommonRewardData(rewardType, data.RewardID, data.RewardNum));
            }
            else
            {
                this.AllSevenDayDic.Add(data.ID, new SevenDayDiamondActivityInfo(data));
            }
        }

        /// <summary>
        /// All entries share one running total. Each entry is given the same value.
        /// </summary>
        public void SetSumUpValue(int value)
        {
            using (Dictionary<int, PurchaseActivityInfo>.ValueCollection.Enumerator enumerator = this.SumUpAcitvityList.Values.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    enumerator.Current.CurrentValue = value;
                }
            }
        }

        public void SetDailySumUpValue(int value)
        {
            Dictionary<int, DailyDiamondActivityInfo>.Enumerator enumerator = this.DailyDiamondList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, DailyDiamondActivityInfo> current = enumerator.Current;
                current.Value.CurrentValue = value;
            }
        }

        /// <summary>
        /// Only the sum-up and daily entries are written here, locally under two hero keys and to
        /// the server in one call. Seven-day entries go through SaveSevenDayData.
        /// </summary>
        public void Save()
        {
            List<EDActivitySaveData> sumUpActivity = new List<EDActivitySaveData>();
            List<EDActivitySaveData> dailyActivity = new List<EDActivitySaveData>();
            Dictionary<int, PurchaseActivityInfo>.Enumerator enumerator = this.SumUpAcitvityList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, PurchaseActivityInfo> current = enumerator.Current;
                sumUpActivity.Add(current.Value.GetSaveData());
            }
            Dictionary<int, DailyDiamondActivityInfo>.Enumerator dailyEnumerator = this.DailyDiamondList.GetEnumerator();
            while (dailyEnumerator.MoveNext())
            {
                KeyValuePair<int, DailyDiamondActivityInfo> current = dailyEnumerator.Current;
                dailyActivity.Add(current.Value.GetSaveData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("SumDiamondActivityInfo", sumUpActivity);
            LocalSaveDataManager.Instance.SaveHeroData("DailyDiamondActivity", dailyActivity);
            Singleton<ServerDataManager>.Instance.SavePurchaseActivityData(sumUpActivity, dailyActivity);
        }

        public void SaveSevenDayData()
        {
            List<SevenDayActivitySaveData> data = new List<SevenDayActivitySaveData>();
            Dictionary<int, SevenDayDiamondActivityInfo>.Enumerator enumerator = this.AllSevenDayDic.GetEnumerator();
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, SevenDayDiamondActivityInfo> current = enumerator.Current;
                data.Add(current.Value.GetSaveData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("SevenDayPurchaseSaveData", data);
            Singleton<ServerDataManager>.Instance.SaveSevenDayDiamondData(data);
        }

        /// <summary>
        /// A null list means nothing is saved under that key, so those entries keep their table
        /// defaults. Each saved ID must already exist in the dictionaries built by InitLocalData,
        /// or the indexer throws.
        /// </summary>
        [SingletonData("LoadData", new string[0])]
        public void Load()
        {
            List<EDActivitySaveData> sumUpActivity = LocalSaveDataManager.Instance.LoadHeroDataList<EDActivitySaveData>("SumDiamondActivityInfo");
            List<EDActivitySaveData> dailyActivity = LocalSaveDataManager.Instance.LoadHeroDataList<EDActivitySaveData>("DailyDiamondActivity");
            List<SevenDayActivitySaveData> sevenDayActivity = LocalSaveDataManager.Instance.LoadHeroDataList<SevenDayActivitySaveData>("SevenDayPurchaseSaveData");
            if (sumUpActivity != null)
            {
                sumUpActivity.ForEach(t => this.SumUpAcitvityList[t.ID].RefreshActivity(t));
            }
            if (dailyActivity != null)
            {
                dailyActivity.ForEach(t => this.DailyDiamondList[t.ID].RefreshActivity(t));
            }
            if (sevenDayActivity != null)
            {
                sevenDayActivity.ForEach(t => this.AllSevenDayDic[t.ID].RefreshSaveData(t));
            }
        }

        /// <summary>
        /// Takes the server's purchaseActivityData node and overlays its SumUpDiamond and
        /// DailyDiamond lists onto the entries by ID, in the same way as the local load.
        /// </summary>
        public void LoadServerData(JsonData data)
        {
            JsonData activityData = data["purchaseActivityData"];
            if (activityData != null)
            {
                List<EDActivitySaveData> sumUpActivity = JsonHelper.JsonToClasses<EDActivitySaveData>(activityData["SumUpDiamond"].ToString());
                sumUpActivity.ForEach(t => this.SumUpAcitvityList[t.ID].RefreshActivity(t));
                List<EDActivitySaveData> dailyActivity = JsonHelper.JsonToClasses<EDActivitySaveData>(activityData["DailyDiamond"].ToString());
                dailyActivity.ForEach(t => this.DailyDiamondList[t.ID].RefreshActivity(t));
            }
        }

        /// <summary>
        /// Reads the PurchaseSevenDaily list inside the purchaseSevenDaily node. Each saved ID must
        /// match an entry already in AllSevenDayDic.
        /// </summary>
        public void LoadSevenDayData(JsonData data)
        {
            JsonData activityData = data["purchaseSevenDaily"];
            if (activityData != null)
            {
                List<SevenDayActivitySaveData> sevenDayActivity = JsonHelper.JsonToClasses<SevenDayActivitySaveData>(activityData["PurchaseSevenDaily"].ToString());
                sevenDayActivity.ForEach(t => this.AllSevenDayDic[t.ID].RefreshSaveData(t));
            }
        }
    }
}
