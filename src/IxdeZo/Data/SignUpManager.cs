/*
 * Runs a daily check-in calendar. Table rows (SignUpPrizeData, TotalSignUpPrizeData) become
 * runtime prize lists, and SignUpManager tracks three things: the position in a 30-day list, a
 * running check-in count and the next cumulative chest. After every change, the five progress
 * fields are copied into SignUpManagerSaveData and written both to local hero data and to the
 * server, and they can be read back from either source. Claiming a day sets isSignUpAvailable to
 * false, and only ChangeToANewDay reopens it. Finishing day 30 wraps the position to 0 and draws a
 * new random prize series.
 */
using IxdeZo.Data;
using LitJson;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using IxdeZo.Utils;

namespace IxdeZo.Data {
    /// <summary>
    /// Runtime daily prize. Initialize sets type, amount and ID and clears isGot, leaving
    /// BelongSeriesID untouched.
    /// </summary>
    public class SignUpPrize {
        public CommonRewardType prizeType;
        public int prizeValue;
        public int prizeID;
        public bool isGot;
        public int BelongSeriesID;
        public SignUpPrize() {}
        public void Initialize(CommonRewardType type, int value, int ID) {
            prizeType = type;
            prizeValue = value;
            prizeID = ID;
            isGot = false;
        }
    }

    /// <summary>
    /// Runtime cumulative chest, which becomes claimable once TotalSignUpCount reaches
    /// signUpTimeNeeded.
    /// </summary>
    public class TotalSignUpPrize {
        public CommonRewardType prizeType;
        public int prizeValue;
        public int prizeID;
        public int signUpTimeNeeded;
        public TotalSignUpPrize() { }
        public void Initialize(CommonRewardType type, int value, int ID, int need) {
            prizeType = type;
            prizeValue = value;
            prizeID = ID;
            signUpTimeNeeded = need;
        }
    }

    /// <summary>
    /// Table row for one day's prize. prizeType is a string matched exactly in InitClassData, so a
    /// row whose type matches none of its cases adds no prize.
    /// </summary>
    [Serializable]
    public class SignUpPrizeData {
        public string prizeType;
        public int prizeValue;
        public int prizeID;
        public int BelongSeriesID;
        public SignUpPrizeData() { }
        public void Initialize(string type, int value, int ID) {
            prizeType = type;
            prizeValue = value;
            prizeID = ID;
        }
    }

    /// <summary>
    /// Table row for a cumulative chest. InitLocalData only converts RewardType "diamond", written
    /// in lowercase.
    /// </summary>
    [Serializable]
    public class TotalSignUpPrizeData {
        public int NeededTime;
        public string RewardType;
        public int Value;
        public TotalSignUpPrizeData() {
        }
    }

    /// <summary>
    /// Snapshot of the manager's progress fields. The same shape is written locally and to the
    /// server, and both load methods read it back.
    /// </summary>
    [Serializable]
    public class SignUpManagerSaveData {
        public int CurrentSignUpPositionID;
        public int CurrentTotalSignUpPositionID;
        public int CurrentPrizeListID;
        public int TotalSignUpCount;
        public bool isSignUpAvailable;
        public SignUpManagerSaveData() { }
    }
}

/*
 * 处理累积登录相关（Manager的作用之一)
 * 一方面需要读取本地表格数据，初始化数据
 * 另一方面需要读取账户存储数据（服务器或本地),当有这个数据时则加载，否则初始化数据
 * 累积登陆的奖励道具和种类不同，需区分存储
*/
namespace IxdeZo.Data
{
    [Hotfix]
    [LuaCallCSharp]
    public class SignUpManager : Singleton<SignUpManager>
    {
        /// <summary>
        /// Holds one 30-day series, built from table rows 30*CurrentPrizeListID through that index
        /// plus 29.
        /// </summary>
        public List<SignUpPrize> SignUpPrizeList = new List<SignUpPrize>();
        public List<TotalSignUpPrize> TotalSignUpPrizeList = new List<TotalSignUpPrize>();
        /// <summary>
        /// Index of the next day to claim in SignUpPrizeList. It wraps back to 0 after 29 is
        /// claimed.
        /// </summary>
        public int CurrentSignUpPositionID;
        /// <summary>
        /// Index into TotalSignUpPrizeList of the next chest to open. It only ever increases.
        /// </summary>
        public int CurrentTotalSignUpPositionID;
        /// <summary>
        /// Count of all claimed days, kept across series wraps and compared with each chest's
        /// threshold.
        /// </summary>
        public int TotalSignUpCount;
        /// <summary>
        /// Becomes false on a claim and stays false until ChangeToANewDay runs.
        /// </summary>
        public bool isSignUpAvailable = true;
        /// <summary>
        /// Selects which block of 30 table rows the calendar uses. ChangeANewPrizeLabel sets it
        /// only to values 0 through 5.
        /// </summary>
        public int CurrentPrizeListID;

        public bool isUIInitialized;

        /// <summary>
        /// Both the server's daily refresh and an account reset whose payload sets
        /// needRefreshSignUp lead to ChangeToANewDay, which reopens check-in and saves.
        /// </summary>
        [SingletonData("InitEventListener", new string[] { })]
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent +=
                OnServerMessage;
            MonoSingleton<ServerManager>.Instance.DailySignUpRefreshServer +=
                ChangeToANewDay;
            Singleton<AccountManager>.Instance.AddServerDataLoader(
                LoadServerSignUpManagerData, "signUpSaveData");
            Singleton<AccountManager>.Instance.ResetEvent +=
                HandleLoginOrRefreshEvent;
        }
        void OnServerMessage(string eventName, JsonData data) {
            
        }

        void HandleLoginOrRefreshEvent(JsonData data) {
            // The payload must carry needRefreshSignUp as a JSON boolean for this cast.
            bool needRefresh = (bool) data["needRefreshSignUp"];
            if (needRefresh) {
                ChangeToANewDay();
            }
            Debug.LogError("Handle SignUp refresh in frame:" + Time.frameCount);
        }

        /// <summary>
        /// Starting state for a new account: first day, first chest, zero check-ins, and check-in
        /// open.
        /// </summary>
        [SingletonData("NewHeroData", new string[] { })]
        public override void InitNewHeroData() {
            CurrentSignUpPositionID = 0;
            CurrentTotalSignUpPositionID = 0;
            TotalSignUpCount = 0;
            isSignUpAvailable = true;
            CurrentPrizeListID = 0;
            isUIInitialized = false;
        }

        /// <summary>
        /// Writes the same snapshot to both local hero data and the server, so callers save once
        /// after changing any progress field.
        /// </summary>
        public void SaveSignUpManagerData() {
            SignUpManagerSaveData thisData = new SignUpManagerSaveData();
            thisData.CurrentPrizeListID = CurrentPrizeListID;
            thisData.CurrentSignUpPositionID = CurrentSignUpPositionID;
            thisData.CurrentTotalSignUpPositionID = CurrentTotalSignUpPositionID;
            thisData.TotalSignUpCount = TotalSignUpCount;
            thisData.isSignUpAvailable = isSignUpAvailable;

            LocalSaveDataManager.Instance.SaveHeroData(
                "SignUpManagerSaveData", thisData);
            Singleton<ServerDataManager>.Instance.SaveSignUpData(thisData);

            Debug.LogError("Save SignUp data in frame:" + Time.frameCount);
        }

        [SingletonData("LoadData", new string[] { })]
        public void LoadSignUpManagerData() {
            SignUpManagerSaveData thisData = LocalSaveDataManager.Instance.LoadHeroData
                <SignUpManagerSaveData>("SignUpManagerSaveData");
            // With no local record, the fields keep what they already held, for example the
            // new-account values.
            if (thisData != null)
            {
                CurrentPrizeListID = thisData.CurrentPrizeListID;
                CurrentSignUpPositionID = thisData.CurrentSignUpPositionID;
                CurrentTotalSignUpPositionID = thisData.CurrentTotalSignUpPositionID;
                TotalSignUpCount = thisData.TotalSignUpCount;
                isSignUpAvailable = thisData.isSignUpAvailable;
                InitClassData();
            }

            Debug.LogError("Load SignUp data in frame:" + Time.frameCount);
        }

        public void LoadServerSignUpManagerData(JsonData data) {
            // The server payload nests a JSON string under signUpSaveData.SignUpSaveData, which is
            // deserialized into the same snapshot type used locally.
            var loginData = data["signUpSaveData"];
            SignUpManagerSaveData thisData = JsonHelper.Deserialize
                <SignUpManagerSaveData>(loginData["SignUpSaveData"].ToString());
            if (thisData != null) {
                CurrentPrizeListID = thisData.CurrentPrizeListID;
                CurrentSignUpPositionID = thisData.CurrentSignUpPositionID;
                CurrentTotalSignUpPositionID = thisData.CurrentTotalSignUpPositionID;
                TotalSignUpCount = thisData.TotalSignUpCount;
                isSignUpAvailable = thisData.isSignUpAvailable;
                InitClassData();
            }

            Debug.LogError("Load SignUp data from server in frame:" + Time.frameCount);
        }

        /// <summary>
        /// Builds the day list anew from the current series. With CurrentPrizeListID 2, day i reads
        /// table row i + 60, so rows 60 to 89 are used, and the table must hold at least
        /// 30*(CurrentPrizeListID+1) rows. Gold, Diamond and Honor (mapped to Honour) use ID 0,
        /// while the item-like types keep the row's prizeID.
        /// </summary>
        public override void InitClassData()
        {
            SignUpPrizeList.Clear();
            for (int i = 0; i < 30; i++)
            {
                SignUpPrize thisPrize = new SignUpPrize();
                SignUpPrizeData thatData = MonoSingleton<LocalData>.Instance.
                    SignUpPrizeDataList[i + 30 * CurrentPrizeListID];

                if (thatData.prizeType == "Gold") {
                    thisPrize.Initialize(CommonRewardType.Gold,
                        thatData.prizeValue, 0);
                    SignUpPrizeList.Add(thisPrize);
                } else if (thatData.prizeType == "Diamond") {
                    thisPrize.Initialize(CommonRewardType.Diamond,
                        thatData.prizeValue, 0);
                    SignUpPrizeList.Add(thisPrize);
                } else if (thatData.prizeType == "Honor") {
                    thisPrize.Initialize(CommonRewardType.Honour,
                        thatData.prizeValue, 0);
                    SignUpPrizeList.Add(thisPrize);
                } else if (thatData.prizeType == "GeniusFrag") {
                    thisPrize.Initialize(CommonRewardType.GeniusFrag,
                        thatData.prizeValue, thatData.prizeID);
                    SignUpPrizeList.Add(thisPrize);
                } else if (thatData.prizeType == "Item") {
                    thisPrize.Initialize(CommonRewardType.Item,
                        thatData.prizeValue, thatData.prizeID);
                    SignUpPrizeList.Add(thisPrize);
                } else if (thatData.prizeType == "Jewel") {
                    thisPrize.Initialize(CommonRewardType.Jewel,
                        thatData.prizeValue, thatData.prizeID);
                    SignUpPrizeList.Add(thisPrize);
                } else if (thatData.prizeType == "PetFrag") {
                    thisPrize.Initialize(CommonRewardType.PetFrag,
                        thatData.prizeValue, thatData.prizeID);
                    SignUpPrizeList.Add(thisPrize);
                }
            }
        }

        /// <summary>
        /// Builds the daily list first, then one chest per row of the cumulative table.
        /// </summary>
        [SingletonData("Init", new string[] { "IxdeZo.Data.ItemManager.InitLocalData", "IxdeZo.Data.EquipManager.InitLocalData", "IxdeZo.Data.GeniusManager.InitLocalData", "IxdeZo.Data.JewelManager.InitLocalData", "IxdeZo.Data.PetManager.InitLocalData", "IxdeZo.Data.FashionManager.InitLocalData" })]
        public override void InitLocalData() {
            InitClassData();

            List<TotalSignUpPrizeData> thatTotalDataList =
                MonoSingleton<LocalData>.Instance.TotalSignUpPrizeDataList;
            for (int i = 0; i < thatTotalDataList.Count; i++) {
                TotalSignUpPrize thisPrize = new TotalSignUpPrize();
                // A row whose type is not "diamond" still adds a chest with default fields. This
                // keeps chest indexes equal to table row indexes, which IsTotalPrizeAvailable
                // relies on when it checks the index against the table count.
                if (thatTotalDataList[i].RewardType == "diamond") {
                    thisPrize.Initialize(CommonRewardType.Diamond,
                        thatTotalDataList[i].Value, 0,
                        thatTotalDataList[i].NeededTime);
                }

                TotalSignUpPrizeList.Add(thisPrize);
            }
        }

        public void TryGetSignUpPrizeFromTappingPrizeIcon(int ID)
        {
            // Tapping today's slot while check-in is open claims it. Any other tap, including
            // today's slot after it has been claimed, only shows that prize's details.
            if (isSignUpAvailable && ID == CurrentSignUpPositionID)
            {
                GetASignUpPrize();
            }
            else
            {
                RewardHelper.ShowCommonRewardTips
                    (GetCommonRewardDataFromPrize(SignUpPrizeList[ID]));
            }
        }

        public void GetASignUpPrize()
        {
            // Message: already checked in today, come back tomorrow.
            if (!isSignUpAvailable) {
                MessageHelper.ShowShortMessage("今天已经完成签到，请明天再来");
                return;
            }

            
            // The reward is built from the current slot, then granted, logged under daily check-in
            // and shown, all before progress advances.
            SignUpPrize thisSignUpPrize = SignUpPrizeList[CurrentSignUpPositionID];
            List<CommonRewardData> thisList = new List<CommonRewardData>();
            thisList.Add(RewardHelper.GetCommonReward
                         (thisSignUpPrize.prizeType,
                          thisSignUpPrize.prizeID,
                          thisSignUpPrize.prizeValue));

            RewardHelper.GetReward(thisList, RewardSourceType.SignUp);
			RewardHelper.RewardFigureOut("每日签到", thisList, ChuJianDataLog.ChangeType.DailySign);
            RewardHelper.ShowCommonRewardPopup(thisList);

            // The day index and total count both advance, and check-in closes until the next day.
            CurrentSignUpPositionID++;
            TotalSignUpCount++;
            isSignUpAvailable = false;

            Singleton<MessageManager>.Instance.CastEvent(
                "Data", "GetASignUpPrize");

            // After the 30th claim (index 29 becomes 30), the calendar wraps to day 0 and a new
            // series is drawn.
            if (CurrentSignUpPositionID == 30)
            {
                CurrentSignUpPositionID = 0;
                ChangeANewPrizeLabel();
                SaveSignUpManagerData();
            }
            else
            {
                SaveSignUpManagerData();
            }
        }

        public bool IsTotalPrizeAvailable()
        {
            // The index check runs first, so && stops before indexing past the list. With 3 chests
            // and CurrentTotalSignUpPositionID at 3, the result is false. Otherwise, for example,
            // TotalSignUpCount 7 against a need of 7 gives true.
            return CurrentTotalSignUpPositionID 
                <= MonoSingleton<LocalData>.Instance.TotalSignUpPrizeDataList.Count - 1
                && (TotalSignUpCount >= TotalSignUpPrizeList
                [CurrentTotalSignUpPositionID].signUpTimeNeeded);
        }

        public void GetATotalSignUpPrize()
        {
            if (! IsTotalPrizeAvailable()) {
                // Message: chests unlock only after enough check-ins.
                MessageHelper.ShowShortMessage("签到积累到一定次数后才能领取宝箱哦！");
                return;
            }

            // Every chest pays diamonds, whatever type was read, using the chest's value.
            CommonRewardData commonData = new CommonRewardData(CommonRewardType.Diamond,
                TotalSignUpPrizeList[CurrentTotalSignUpPositionID].prizeValue);
         
            List<CommonRewardData> thisList = new List<CommonRewardData>();
            RewardHelper.GetReward(commonData, RewardSourceType.SignUp );
            thisList.Add(commonData);

            RewardHelper.ShowCommonRewardPopup(thisList);

            // Moves on to the next chest. Once past the last one, IsTotalPrizeAvailable stays
            // false.
            CurrentTotalSignUpPositionID++;
            SaveSignUpManagerData();
            Singleton<MessageManager>.Instance.CastEvent(
                "Data", "GetATotalSignUpPrize");
        }

        public void ChangeANewPrizeLabel()
        {
            // Listeners are notified before the series ID changes.
            Singleton<MessageManager>.Instance.CastEvent(
                "Data", "ChangeANewPrizeLabel");
            // Integer Range excludes its upper bound, so the series is 0 to 5, which selects one
            // of six blocks of 30 rows.
            CurrentPrizeListID = UnityEngine.Random.Range(0, 6);
            InitClassData();
            SaveSignUpManagerData();
        }

        public void ChangeToANewDay()
        {
            // Reopens check-in without moving the day index, so the next claim continues where the
            // last one ended.
            isSignUpAvailable = true;
            SaveSignUpManagerData();
        }

        private CommonRewardData GetCommonRewardDataFromPrize (SignUpPrize thisPrize) {
            return RewardHelper.GetCommonReward(
                thisPrize.prizeType, thisPrize.prizeID, thisPrize.prizeValue);
        }
    }
}
