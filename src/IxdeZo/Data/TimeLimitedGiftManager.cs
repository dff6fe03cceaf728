using System;
using System.Collections.Generic;
using System.Linq;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// The time-limited gifts (total consume, total login, total purchase, privilege gifts), whose
    /// rewards the server sets through the activity key, and the seven-day login's version. The
    /// entries of a total share one count (diamonds spent, days logged in, money paid), kept with
    /// the gifts' save.
    /// </summary>
    public class TimeLimitedGiftManager : Singleton<TimeLimitedGiftManager>
    {
        public int SevenDayLoginVersion;
        public Dictionary<int, BaseActivityInfo> AllConsumeInfo = new Dictionary<int, BaseActivityInfo>();
        public Dictionary<int, BaseActivityInfo> AllLoginInfo = new Dictionary<int, BaseActivityInfo>();
        public Dictionary<int, BaseActivityInfo> AllPurchaseInfo = new Dictionary<int, BaseActivityInfo>();
        public Dictionary<int, BaseActivityInfo> AllTimeLimitedGiftDic = new Dictionary<int, BaseActivityInfo>();

        /// <summary>
        /// The consume, login, purchase and privilege gifts from their tables: the first row of an
        /// ID makes its entry, later rows add their reward to it.
        /// </summary>
        [SingletonData("Init")]
        public override void InitLocalData()
        {
            Fill(AllConsumeInfo, MonoSingleton<LocalData>.Instance.TotalConsumeDataList);
            Fill(AllLoginInfo, MonoSingleton<LocalData>.Instance.TotalLoginDataList);
            Fill(AllPurchaseInfo, MonoSingleton<LocalData>.Instance.TotalPurchaseDataList);
            Fill(AllTimeLimitedGiftDic, MonoSingleton<LocalData>.Instance.PrivilegeGiftDataList);
        }

        private static void Fill(Dictionary<int, BaseActivityInfo> dic, List<EDActivityData> rows)
        {
            dic.Clear();
            rows.ForEach(t =>
            {
                if (dic.ContainsKey(t.ID))
                    dic[t.ID].RewardList.Add(new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), t.RewardType), t.RewardID, t.RewardNum));
                else
                    dic.Add(t.ID, new BaseActivityInfo(t));
            });
        }

        /// <summary>
        /// Adds to the count that the entries of a total share, and saves it: a day logged in, the
        /// price of a paid purchase, the diamonds of a cost.
        /// </summary>
        public void AddValue(Dictionary<int, BaseActivityInfo> dic, int value)
        {
            SetValue(dic, Value(dic) + value);
            Save();
        }

        public void Save()
        {
            var data = new TimeLimitedGiftSaveData
            {
                SevenDayLoginVersion = SevenDayLoginVersion,
                ConsumeValue = Value(AllConsumeInfo),
                LoginValue = Value(AllLoginInfo),
                PurchaseValue = Value(AllPurchaseInfo),
                ConsumeList = AllConsumeInfo.Values.Select(t => t.GetSaveData()).ToList(),
                LoginList = AllLoginInfo.Values.Select(t => t.GetSaveData()).ToList(),
                PurchaseList = AllPurchaseInfo.Values.Select(t => t.GetSaveData()).ToList(),
                GiftList = AllTimeLimitedGiftDic.Values.Select(t => t.GetSaveData()).ToList()
            };
            LocalSaveDataManager.Instance.SaveHeroData("TimeLimitedGiftData", data);
            Singleton<ServerDataManager>.Instance.SaveTimeLimitedGiftData(data);
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<AccountManager>.Instance.AddServerDataLoader(LoadFromServer, "TimeLimitedGiftData");
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            Apply(LocalSaveDataManager.Instance.LoadHeroData<TimeLimitedGiftSaveData>("TimeLimitedGiftData"));
        }

        /// <summary>Takes what the server kept (the login answer's "TimeLimitedGiftData").</summary>
        public void LoadFromServer(JsonData data)
        {
            Apply(JsonHelper.Deserialize<TimeLimitedGiftSaveData>(data["TimeLimitedGiftData"].ToJson()));
        }

        private void Apply(TimeLimitedGiftSaveData data)
        {
            if (data == null)
                return;
            SevenDayLoginVersion = data.SevenDayLoginVersion;
            Refresh(AllConsumeInfo, data.ConsumeList);
            Refresh(AllLoginInfo, data.LoginList);
            Refresh(AllPurchaseInfo, data.PurchaseList);
            Refresh(AllTimeLimitedGiftDic, data.GiftList);
            SetValue(AllConsumeInfo, data.ConsumeValue);
            SetValue(AllLoginInfo, data.LoginValue);
            SetValue(AllPurchaseInfo, data.PurchaseValue);
        }

        private static int Value(Dictionary<int, BaseActivityInfo> dic)
        {
            return dic.Values.Select(t => (int)t.CurrentValue).FirstOrDefault();
        }

        private static void SetValue(Dictionary<int, BaseActivityInfo> dic, int value)
        {
            foreach (BaseActivityInfo gift in dic.Values)
                gift.CurrentValue = value;
        }

        private static void Refresh(Dictionary<int, BaseActivityInfo> dic, List<EDActivitySaveData> list)
        {
            list.ForEach(t =>
            {
                if (dic.ContainsKey(t.ID))
                    dic[t.ID].RefreshActivity(t);
            });
        }
    }

    public class TimeLimitedGiftSaveData
    {
        public int SevenDayLoginVersion;
        public int ConsumeValue;
        public int LoginValue;
        public int PurchaseValue;
        public List<EDActivitySaveData> ConsumeList = new List<EDActivitySaveData>();
        public List<EDActivitySaveData> LoginList = new List<EDActivitySaveData>();
        public List<EDActivitySaveData> PurchaseList = new List<EDActivitySaveData>();
        public List<EDActivitySaveData> GiftList = new List<EDActivitySaveData>();
    }
}
