/*
 * Runs a diamond-paid drawing event for the current hero: setting activityType builds a common
 * pool and a super pool from the local reward table, and PurchaseOnce or PurchaseTence roll those
 * pools, hand out the rewards, add the configured score and save. Score, draw count, rank,
 * free-draw flag and version form one saved record, written both locally and to ServerDataManager
 * on each change. Login first applies the server's copy and then the activity version, and a
 * higher version wipes the record. The rank is fetched with a petActivityRank request, and the
 * MyRank in its answer picks the chest in RankRewardList.
 */
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>What PetActivityManager keeps of the hero's pet activity.</summary>
    public class PetActivitySaveData
    {
        /// <summary>
        /// Persisted so that LoadFromServer resets only when the login answer names a higher
        /// version than this one.
        /// </summary>
        public int PetActivityVersion;
        public int AllScore;
        public int PurchaseTimes;
        /// <summary>
        /// Zero after ResetActivity; otherwise the last rank the server answered.
        /// </summary>
        public int MyRank;
        public bool IsDrawingFree;
    }

    /// <summary>
    /// The pet activity: a drawing event whose pool the server chooses through the activity key
    /// btn_petActivity (EDActivityManager hands its type over in activityType). Each draw earns
    /// score; the server ranks the scores, and each rank has its chest. The first single draw of
    /// a day is free. A higher petActivityVersion in the login answer starts a new activity.
    /// </summary>
    [LuaCallCSharp]
    public class PetActivityManager : Singleton<PetActivityManager>
    {
        /// <summary>
        /// Backing value of activityType; only its setter writes it, so the pools stay built for
        /// the current value.
        /// </summary>
        private int type;
        /// <summary>
        /// Set by ResetActivity and RefreshDaily, cleared only by a free PurchaseOnce, and
        /// persisted through Save.
        /// </summary>
        private bool isDrawingFree;

        /// <summary>
        /// The collections start empty so the getters and RankRewardList work before InitLocalData
        /// runs or a type is set.
        /// </summary>
        public PetActivityManager()
        {
            AllPetChestInfo = new Dictionary<int, RankChestInfo>();
            PetRewardList = new List<PetActivityRewardInfo>();
            SuperRewardList = new List<PetActivityRewardInfo>();
            PetActivityScoreRank = new List<PetActivityRankInfo>();
        }

        /// <summary>
        /// The kind of activity the server's activity key names. Setting it makes its pools: the
        /// common rewards and the super rewards.
        /// </summary>
        public int activityType
        {
            get { return type; }
            set
            {
                // The type is stored first because MakePool filters the reward rows by
                // activityType.
                type = value;
                PetRewardList = MakePool(false);
                SuperRewardList = MakePool(true);
            }
        }

        public int PetActivityVersion { get; set; }

        public ObscuredInt AllScore { get; set; }

        /// <summary>The draws made in this activity.</summary>
        public ObscuredInt PurchaseTimes { get; set; }

        public int MyRank { get; set; }

        public List<PetActivityRankInfo> PetActivityScoreRank { get; set; }

        public Dictionary<int, RankChestInfo> AllPetChestInfo { get; set; }

        public List<PetActivityRewardInfo> PetRewardList { get; set; }

        public List<PetActivityRewardInfo> SuperRewardList { get; set; }

        public bool IsDrawingFree { get { return isDrawingFree; } }

        /// <summary>
        /// True exactly while the day's free single draw is unused.
        /// </summary>
        public bool HasNewPetActivity { get { return IsDrawingFree; } }

        public ObscuredInt OncePrice { get { return CurrentData.OncePrice; } }

        public ObscuredInt TencePrice { get { return CurrentData.TencePrice; } }

        /// <summary>The chest of the hero's rank; none while it has no rank.</summary>
        public List<CommonRewardData> RankRewardList
        {
            get
            {
                // The first chest whose MinRank to MaxRank range holds MyRank is returned: with
                // MyRank 7, a chest spanning 4 to 10 is chosen.
                foreach (RankChestInfo chest in AllPetChestInfo.Values)
                {
                    if (MyRank >= chest.MinRank && MyRank <= chest.MaxRank)
                    {
                        return chest.RewardList;
                    }
                }
                return new List<CommonRewardData>();
            }
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            // Cleared first so running the init again rebuilds the chests instead of adding their
            // rewards twice.
            AllPetChestInfo.Clear();
            foreach (RankChestData data in LocalData.Instance.PetActivityChestDataList)
            {
                // Rows that share an ID form one chest: the first row creates it, and later rows
                // add their reward to it.
                if (AllPetChestInfo.ContainsKey(data.ID))
                {
                    AllPetChestInfo[data.ID].AddReward(data);
                }
                else
                {
                    AllPetChestInfo.Add(data.ID, new RankChestInfo(data));
                }
            }
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            ResetActivity();
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            // Server messages carry rank answers, the daily refresh and the reset payload restore
            // the free draw, and the login data loads the saved record and version.
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += RefreshDaily;
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadFromServer;
            Singleton<AccountManager>.Instance.ResetEvent += RefreshDrawingGenius;
        }

        // 单抽一次
        public void PurchaseOnce()
        {
            // The free draw skips the diamond check and is spent before the roll; otherwise the
            // draw stops here if the diamonds can't be paid.
            if (IsDrawingFree)
            {
                isDrawingFree = false;
            }
            else if (!RewardHelper.IsCostAvailable(UsedItemType.Diamond, OncePrice, "侍宠活动单抽",
                ChuJianDataLog.ConsumeChangeType.PetActivityDrawing))
            {
                return;
            }
            // One common reward; super rewards come only from the ten-draw.
            CommonRewardData reward = RandomHelper.GetRandomList(PetRewardList, 1)[0].Reward;
            RewardHelper.GetReward(reward, RewardSourceType.PetOnce);
            RewardHelper.RewardFigureOut("侍宠活动单抽", ChuJianDataLog.ChangeType.PetDrawingOnce, reward);
            RewardHelper.ShowCommonRewardPopup(new List<CommonRewardData> { reward });
            // Score comes from the table row of the current activityType, not from the reward
            // drawn.
            AllScore += CurrentData.OnceScore;
            PurchaseTimes += 1;
            Save();
        }

        // 十连抽: nine common rewards and one super reward
        public void PurchaseTence()
        {
            // Ten-draws are never free, and a failed diamond check leaves everything untouched.
            if (!RewardHelper.IsCostAvailable(UsedItemType.Diamond, TencePrice, "侍宠活动十连抽",
                ChuJianDataLog.ConsumeChangeType.PetActivityDrawing))
            {
                return;
            }
            // Nine rolls from the common pool, then one from the super pool, so the super reward
            // is always last in the list shown.
            List<PetActivityRewardInfo> drawn = RandomHelper.GetRandomList(PetRewardList, 9);
            drawn.AddRange(RandomHelper.GetRandomList(SuperRewardList, 1));
            List<CommonRewardData> rewardList = drawn.ConvertAll(t => t.Reward);
            RewardHelper.GetReward(rewardList, RewardSourceType.PetTence);
            RewardHelper.RewardFigureOut("侍宠活动十连抽", rewardList, ChuJianDataLog.ChangeType.PetDrawingTence);
            RewardHelper.ShowCommonRewardPopup(rewardList);
            // For example, AllScore 40 and a TenceScore of 100 give 140, and PurchaseTimes grows
            // by 10 whatever the rewards.
            AllScore += CurrentData.TenceScore;
            PurchaseTimes += 10;
            Save();
        }

        /// <summary>
        /// The login answer tells whether a new day began since the last login: it brings the free
        /// draw back.
        /// </summary>
        public void RefreshDrawingGenius(JsonData propData)
        {
            // The flag is read as a bool, and only true restores the free draw.
            if ((bool)propData["needRefreshCommonData"])
            {
                RefreshDaily();
            }
        }

        /// <summary>A new activity: no score, no draws, no rank, and the free draw.</summary>
        public void ResetActivity()
        {
            // PetActivityVersion is kept, so a version just taken from the server is what Save
            // writes.
            AllScore = 0;
            PurchaseTimes = 0;
            MyRank = 0;
            PetActivityScoreRank = new List<PetActivityRankInfo>();
            isDrawingFree = true;
            Save();
        }

        /// <summary>Asks the server for the rank of the hero's score (petActivityRank).</summary>
        public void GetPetActivityRank()
        {
            var data = new JsonData();
            // The request carries the hero's identity and score; the answer comes back as the
            // petActivityRank message handled in OnServerMessage.
            data["HeroUUID"] = User.Me.CurHero.HeroUUID;
            data["HeroName"] = User.Me.CurHero.HeroName;
            data["Score"] = (int)AllScore;
            MonoSingleton<ServerManager>.Instance.Send("petActivityRank", data, "petActivityRank");
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "petActivityRank")
            {
                // The whole rank list is replaced from RankList, and MyRank is saved so
                // RankRewardList still picks the matching chest after a restart.
                PetActivityScoreRank = JsonHelper.JsonToClasses<PetActivityRankInfo>(data["RankList"].ToJson());
                MyRank = (int)data["MyRank"];
                Save();
            }
        }

        #region 保存和读取数据

        public void Save()
        {
            // Only these five values persist; the pools, chests and rank list are rebuilt or
            // fetched again.
            var saveData = new PetActivitySaveData
            {
                PetActivityVersion = PetActivityVersion,
                AllScore = AllScore,
                PurchaseTimes = PurchaseTimes,
                MyRank = MyRank,
                IsDrawingFree = isDrawingFree
            };
            // Written locally and handed to ServerDataManager, so both copies follow each change.
            LocalSaveDataManager.Instance.SaveHeroData("PetActivityData", saveData);
            Singleton<ServerDataManager>.Instance.SavePetActivityData(saveData);
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            var saveData = LocalSaveDataManager.Instance.LoadHeroData<PetActivitySaveData>("PetActivityData");
            // No local record means a fresh activity: ResetActivity grants the free draw and
            // saves.
            if (saveData == null)
            {
                ResetActivity();
                return;
            }
            LoadSaveData(saveData);
        }

        /// <summary>
        /// The login answer: the copy the server keeps (PetActivityData), then the activity's
        /// version; a higher one than the hero's starts the new activity.
        /// </summary>
        public void LoadFromServer(JsonData data)
        {
            // The server's copy is applied first and also overwrites PetActivityVersion, so the
            // version check below compares against it.
            if (((IDictionary)data).Contains("PetActivityData"))
            {
                LoadSaveData(JsonHelper.Deserialize<PetActivitySaveData>(data["PetActivityData"].ToJson()));
            }
            // For example, a saved version of 3 and a login answer of 4 set the version to 4;
            // ResetActivity then saves it, so the next login with 4 leaves the record alone.
            if (((IDictionary)data).Contains("petActivityVersion") && (int)data["petActivityVersion"] > PetActivityVersion)
            {
                PetActivityVersion = (int)data["petActivityVersion"];
                ResetActivity();
            }
        }

        #endregion

        #region 私有

        private PetActivityData CurrentData
        {
            // The first row of the activity table whose ActivityType matches; draw prices and
            // scores come from it.
            get { return LocalData.Instance.PetActivityDataList.Find(t => t.ActivityType == activityType); }
        }

        private List<PetActivityRewardInfo> MakePool(bool isSuper)
        {
            var pool = new List<PetActivityRewardInfo>();
            foreach (PetActivityRewardData data in LocalData.Instance.PetActivityRewardDataList)
            {
                // A reward row joins the common pool or the super pool by IsSuper, and only rows
                // of the current activity type qualify.
                if (data.ActivityType == activityType && data.IsSuper == isSuper)
                {
                    pool.Add(new PetActivityRewardInfo(data));
                }
            }
            return pool;
        }

        private void RefreshDaily()
        {
            // The free draw returns each day; score, draws and rank are untouched.
            isDrawingFree = true;
            Save();
        }

        private void LoadSaveData(PetActivitySaveData saveData)
        {
            // Loading does not call Save; the values are taken as they are.
            PetActivityVersion = saveData.PetActivityVersion;
            AllScore = saveData.AllScore;
            PurchaseTimes = saveData.PurchaseTimes;
            MyRank = saveData.MyRank;
            isDrawingFree = saveData.IsDrawingFree;
        }

        #endregion
    }
}
