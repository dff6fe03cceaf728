/*
 * Tracks the account's privilege level, the money counted toward it and which level rewards were
 * received. InitLocalData turns each table row into entries in three dictionaries keyed by level
 * ID. A purchase event on the Data channel sends its price to the server as vipData. The server's
 * answer, like the vipData in a reset payload, goes through HandlerVipData, which overwrites level
 * and money, saves and announces a level change. Received flags change only through local or
 * server saves, InitNewHeroData and ReceiveReward, and each change is saved both locally and to
 * ServerDataManager.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// The account's privilege (VIP) level. The server sets the level and the money paid, at login
    /// and with a "vipData" message after a purchase; each level's reward is received once.
    /// </summary>
    public class PrivilegeManager : Singleton<PrivilegeManager>
    {
        public Dictionary<int, PrivilegeDataInfo> PrivilegeDic { get; set; }

        public Dictionary<int, List<string>> PrivilegeDescribeDic { get; set; }

        public Dictionary<int, PrivilegeRewardInfo> PrivilegeRewardDic { get; set; }

        public ObscuredInt UserPrivilege { get; set; }

        public ObscuredInt currentMoney { get; set; }

        public ObscuredInt CurrentMoney
        {
            get { return currentMoney; }
        }

        /// <summary>The money that reaches the next level; at the top level, that level's own.</summary>
        public ObscuredInt CurrentVipValue
        {
            get
            {
                PrivilegeDataInfo next;
                // With table levels 0 to 5 and level 2, this is row 3's NeedMoney; at level 5
                // there is no row 6, so row 5's own value is returned.
                if (PrivilegeDic.TryGetValue(UserPrivilege + 1, out next))
                    return next.NeedMoney;
                return Privilege.NeedMoney;
            }
        }

        /// <summary>What the current level gives.</summary>
        public PrivilegeDataInfo Privilege
        {
            // UserPrivilege must be a table ID, or the dictionary lookup throws.
            get { return PrivilegeDic[UserPrivilege]; }
        }

        public PrivilegeManager()
        {
            PrivilegeDic = new Dictionary<int, PrivilegeDataInfo>();
            PrivilegeDescribeDic = new Dictionary<int, List<string>>();
            PrivilegeRewardDic = new Dictionary<int, PrivilegeRewardInfo>();
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            PrivilegeDic.Clear();
            PrivilegeDescribeDic.Clear();
            PrivilegeRewardDic.Clear();
            // Rows are stored by indexer, so a repeated ID keeps the last row.
            foreach (PrivilegeData data in MonoSingleton<LocalData>.Instance.PrivilegeDataList)
            {
                PrivilegeDic[data.ID] = new PrivilegeDataInfo(data);
                // An empty Describe yields an empty list rather than one blank line.
                PrivilegeDescribeDic[data.ID] = string.IsNullOrEmpty(data.Describe) ? new List<string>() : data.Describe.Split('|').ToList();
                // Rewards start unreceived here; InitNewHeroData and Apply set the flags.
                PrivilegeRewardDic[data.ID] = new PrivilegeRewardInfo { Id = data.ID, RewardDiamond = data.RewardDiamond };
            }
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            // Listening on the Data channel is what lets purchase events reach EventHandler.
            Register("Data");
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            // The login data restores the saved record, while the reset payload's vipData sets
            // level and money through HandlerVipData.
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadFromServer;
            Singleton<AccountManager>.Instance.ResetEvent += HandleLoginOrRefresh;
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            // A new hero starts at level 0 with no money counted and every reward unreceived, and
            // that state is saved at once.
            UserPrivilege = 0;
            currentMoney = 0;
            foreach (PrivilegeRewardInfo reward in PrivilegeRewardDic.Values)
                reward.IsReceived = false;
            Save();
        }

        public void Register(string name)
        {
            Singleton<MessageManager>.Instance.AddListener(EventHandler, name);
        }

        /// <summary>
        /// After a paid purchase the server is told its price and asked for the privilege it now
        /// gives.
        /// </summary>
        public void EventHandler(string eventName, Hashtable args)
        {
            if (eventName == "purchaseDiamond" || eventName == "purchaseMonthCard" || eventName == "purchaseUltraCard")
            {
                var data = new JsonData();
                data["UserId"] = User.Me.UserId;
                // args must carry the purchase under newValue; only its price, as an int, is sent.
                data["Price"] = (int)((PurchaseBaseInfo)args["newValue"]).Price;
                MonoSingleton<ServerManager>.Instance.Send("vipData", data, "vipData");
            }
        }

        public void OnServerMessage(string messageName, JsonData data)
        {
            if (messageName == "vipData")
                HandlerVipData(data);
        }

        /// <summary>The login answer carries the account's privilege under "vipData".</summary>
        public void HandleLoginOrRefresh(JsonData data)
        {
            if (((IDictionary)data).Contains("vipData"))
                HandlerVipData(data["vipData"]);
        }

        public void HandlerVipData(JsonData data)
        {
            // The old level is kept so the change event can carry both levels: going from 1 to 2
            // casts 1, 2 and PrivilegeChange.
            int oldPrivilege = UserPrivilege;
            UserPrivilege = (int)data["VipLevel"];
            currentMoney = (int)data["VipMoney"];
            // Saved before the event, so listeners already find the new values stored.
            Save();
            if (oldPrivilege != UserPrivilege)
                Singleton<MessageManager>.Instance.CastEvent("Data", oldPrivilege, (int)UserPrivilege, "PrivilegeChange");
        }

        /// <summary>Gives the diamonds of a reached level the first time they are asked for.</summary>
        public void ReceiveReward(int id)
        {
            PrivilegeRewardInfo reward;
            // For example, at level 3, id 4 does nothing, an unknown id does nothing, and id 2, if
            // not yet received, gives its diamonds once.
            if (id > UserPrivilege || !PrivilegeRewardDic.TryGetValue(id, out reward) || reward.IsReceived)
                return;
            // The flag is set before the diamonds are given, and the save follows the UI event.
            reward.IsReceived = true;
            RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Diamond, reward.RewardDiamond), RewardSourceType.Other);
            Singleton<MessageManager>.Instance.CastEvent("Data", "ReceivePrivilegeReward");
            Save();
        }

        public void Save()
        {
            var data = new PrivilegeSaveData
            {
                UserPrivilege = UserPrivilege,
                CurrentMoney = currentMoney,
                ReceivedList = PrivilegeRewardDic.Values.Where(r => r.IsReceived).Select(r => r.Id).ToList()
            };
            LocalSaveDataManager.Instance.SaveHeroData("PrivilegeData", data);
            Singleton<ServerDataManager>.Instance.SavePrivilegeData(data);
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            // Without a local record, Apply returns and the current values stay.
            Apply(LocalSaveDataManager.Instance.LoadHeroData<PrivilegeSaveData>("PrivilegeData"));
        }

        /// <summary>Takes what the server kept (the login answer's "PrivilegeData").</summary>
        public void LoadFromServer(JsonData data)
        {
            // Runs only when the login answer holds the saved copy; otherwise the local values
            // stay.
            if (((IDictionary)data).Contains("PrivilegeData"))
                Apply(JsonHelper.Deserialize<PrivilegeSaveData>(data["PrivilegeData"].ToJson()));
        }

        private void Apply(PrivilegeSaveData data)
        {
            if (data == null)
                return;
            UserPrivilege = data.UserPrivilege;
            currentMoney = data.CurrentMoney;
            foreach (PrivilegeRewardInfo reward in PrivilegeRewardDic.Values)
                reward.IsReceived = data.ReceivedList.Contains(reward.Id);
        }
    }

    /// <summary>What a privilege level gives: the extra times a day it allows.</summary>
    public class PrivilegeDataInfo
    {
        public int ID;
        public int NeedMoney;
        public int StageRushBuyTime;
        public int DungeonStageRushBuyTime;
        public int PvpBuyTime;
        public int BlackStoreRefreshTime;
        public int BuildTime;
        public int FastFightTime;
        public int PurchaseGoldTime;
        public int GuildStoreRefreshTime;
        public int DiamondPlateTime;

        /// <summary>
        /// Copies the row's gains; its reward and description live in PrivilegeRewardDic and
        /// PrivilegeDescribeDic.
        /// </summary>
        public PrivilegeDataInfo(PrivilegeData data)
        {
            ID = data.ID;
            NeedMoney = data.NeedMoney;
            StageRushBuyTime = data.StageRushBuyTime;
            DungeonStageRushBuyTime = data.DungeonStageRushBuyTime;
            PvpBuyTime = data.PvpBuyTime;
            BlackStoreRefreshTime = data.BlackStoreRefreshTime;
            BuildTime = data.BuildTime;
            FastFightTime = data.FastFightTime;
            PurchaseGoldTime = data.PurchaseGoldTime;
            GuildStoreRefreshTime = data.GuildStoreRefreshTime;
            DiamondPlateTime = data.DiamondPlateTime;
        }
    }

    /// <summary>The reward of a privilege level, received once.</summary>
    public class PrivilegeRewardInfo
    {
        public int Id;
        public int RewardDiamond;
        public bool IsReceived;
    }

    /// <summary>What PrivilegeManager keeps of the hero.</summary>
    public class PrivilegeSaveData
    {
        public int UserPrivilege;
        public int CurrentMoney;
        /// <summary>
        /// IDs of received level rewards; empty by default, so a record without received rewards
        /// still loads.
        /// </summary>
        public List<int> ReceivedList = new List<int>();
    }
}
