using System.Collections.Generic;
using System.Linq;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The time-limited gifts (total consume, total login, total purchase, privilege gifts), whose
    /// rewards the server sets through the activity key, and the seven-day login's version.
    /// </summary>
    public class TimeLimitedGiftManager : Singleton<TimeLimitedGiftManager>
    {
        public int SevenDayLoginVersion;
        public Dictionary<int, BaseActivityInfo> AllConsumeInfo = new Dictionary<int, BaseActivityInfo>();
        public Dictionary<int, BaseActivityInfo> AllLoginInfo = new Dictionary<int, BaseActivityInfo>();
        public Dictionary<int, BaseActivityInfo> AllPurchaseInfo = new Dictionary<int, BaseActivityInfo>();
        public Dictionary<int, BaseActivityInfo> AllTimeLimitedGiftDic = new Dictionary<int, BaseActivityInfo>();

        public void Save()
        {
            var data = new TimeLimitedGiftSaveData
            {
                SevenDayLoginVersion = SevenDayLoginVersion,
                ConsumeList = AllConsumeInfo.Values.Select(t => t.GetSaveData()).ToList(),
                LoginList = AllLoginInfo.Values.Select(t => t.GetSaveData()).ToList(),
                PurchaseList = AllPurchaseInfo.Values.Select(t => t.GetSaveData()).ToList(),
                GiftList = AllTimeLimitedGiftDic.Values.Select(t => t.GetSaveData()).ToList()
            };
            LocalSaveDataManager.Instance.SaveHeroData("TimeLimitedGiftData", data);
            Singleton<ServerDataManager>.Instance.SaveTimeLimitedGiftData(data);
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            var data = LocalSaveDataManager.Instance.LoadHeroData<TimeLimitedGiftSaveData>("TimeLimitedGiftData");
            if (data == null)
                return;
            SevenDayLoginVersion = data.SevenDayLoginVersion;
            Refresh(AllConsumeInfo, data.ConsumeList);
            Refresh(AllLoginInfo, data.LoginList);
            Refresh(AllPurchaseInfo, data.PurchaseList);
            Refresh(AllTimeLimitedGiftDic, data.GiftList);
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
        public List<EDActivitySaveData> ConsumeList = new List<EDActivitySaveData>();
        public List<EDActivitySaveData> LoginList = new List<EDActivitySaveData>();
        public List<EDActivitySaveData> PurchaseList = new List<EDActivitySaveData>();
        public List<EDActivitySaveData> GiftList = new List<EDActivitySaveData>();
    }
}
