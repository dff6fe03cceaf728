using System;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utility;
using IxdeZo.Utils;
using LitJson;
using UnityEngine;

namespace IxdeZo.Data
{
    /// <summary>A row of the genius store table: what a draw (DrawKey) costs, in gold or diamonds, and how many it draws.</summary>
    public class GeniusStoreData
    {
        public string DrawKey;
        public string CostType;
        public int Price;
        public int DrawNum;
        public int DailyTimes;
    }

    /// <summary>
    /// The genius store: silver draws for gold, gold draws for diamonds, once or ten times. The
    /// server makes the draw (the request geniusStoreDraw with the DrawKey) and the hero gets what
    /// it answers. The first gold draw of a day is free, and so is the first gold ten-draw ever;
    /// gold draws are limited each day. A new day (the server's daily refresh) resets the day.
    /// </summary>
    public class GeniusStoreManager : Singleton<GeniusStoreManager>
    {
        public delegate void DrawingHandler();

        private readonly Dictionary<string, GeniusStoreData> storeDic = new Dictionary<string, GeniusStoreData>();

        public ObscuredInt SilverOncePrice
        {
            get { return Store("SilverOnce").Price; }
        }

        public ObscuredInt SilverTencePrice
        {
            get { return Store("SilverTence").Price; }
        }

        public ObscuredInt GoldOncePrice
        {
            get { return Store("GoldOnce").Price; }
        }

        public ObscuredInt GoldTencePrice
        {
            get { return Store("GoldTence").Price; }
        }

        /// <summary>Silver single draws made today.</summary>
        public int SilverOnceDrawTimes { get; set; }

        /// <summary>The gold draws (single or ten) still allowed today.</summary>
        public int GoldLeftTimes
        {
            get { return Math.Max(0, Store("GoldOnce").DailyTimes - GoldOnceTimes - GoldTenceTimes); }
        }

        public ObscuredInt GoldOnceTimes { get; set; }

        public ObscuredInt GoldTenceTimes { get; set; }

        /// <summary>The draw last sent to the server.</summary>
        public string DrawKey { get; set; }

        public ObscuredBool IsTodayFree { get; set; }

        /// <summary>Whether the free first gold ten-draw has been had.</summary>
        public ObscuredBool IsTenFreeGet { get; set; }

        /// <summary>What the last draw gave.</summary>
        public List<CommonRewardData> CurrentRewardList { get; set; }

        public GeniusStoreManager()
        {
            CurrentRewardList = new List<CommonRewardData>();
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            storeDic.Clear();
            MonoSingleton<LocalData>.Instance.GeniusStoreDataList.ForEach(t => storeDic[t.DrawKey] = t);
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += ResetGenius;
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadServerStoreData;
            Singleton<AccountManager>.Instance.ResetEvent += data =>
            {
                if ((bool)data["needRefreshCommonData"])
                    ResetGenius();
            };
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            IsTenFreeGet = false;
            ResetGenius();
        }

        /// <summary>A new day: the free gold draw is back and the day's draws start again.</summary>
        public void ResetGenius()
        {
            IsTodayFree = true;
            SilverOnceDrawTimes = 0;
            GoldOnceTimes = 0;
            GoldTenceTimes = 0;
            SaveGeniusStoreSaveData();
        }

        public void SilverOnce()
        {
            if (Pay("SilverOnce", false))
            {
                SilverOnceDrawTimes++;
                Draw("SilverOnce");
            }
        }

        public void SilverTence()
        {
            if (Pay("SilverTence", false))
                Draw("SilverTence");
        }

        public void GoldOnce()
        {
            if (GoldLeftTimes <= 0 || !Pay("GoldOnce", IsTodayFree))
                return;
            IsTodayFree = false;
            GoldOnceTimes++;
            Draw("GoldOnce");
        }

        public void GoldTence()
        {
            if (GoldLeftTimes <= 0 || !Pay("GoldTence", !IsTenFreeGet))
                return;
            IsTenFreeGet = true;
            GoldTenceTimes++;
            Draw("GoldTence");
        }

        /// <summary>The diamonds the hero lacks for a gold ten-draw now; 0 when it can be had.</summary>
        public int GoldTenceTest()
        {
            return IsTenFreeGet ? Math.Max(0, GoldTencePrice - User.Me.CurHero.Diamond) : 0;
        }

        /// <summary>A draw's answer holds as many rewards as the draw draws, each of a genius the game has.</summary>
        public bool CheckResult(List<CommonRewardData> itemList)
        {
            return itemList.Count == Store(DrawKey).DrawNum && itemList.TrueForAll(t =>
                t.Type != CommonRewardType.GeniusFrag || Singleton<GeniusManager>.Instance.GetGeniusInfoById(t.ID) != null);
        }

        /// <summary>The server's answer to a draw: the hero gets its rewards when they check.</summary>
        public void RefreshDrawingGenius(JsonData storeData)
        {
            var rewards = new List<CommonRewardData>();
            foreach (JsonData reward in storeData["rewards"])
                rewards.Add(new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), reward["Type"].ToString()), (int)reward["ID"], (int)reward["Num"]));
            if (!CheckResult(rewards))
                return;
            CurrentRewardList = rewards;
            RewardHelper.GetReward(rewards, RewardSourceType.Other);
            SaveGeniusStoreSaveData();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GeniusStoreDraw");
        }

        /// <summary>Plays the drawing on the target (it shakes for a moment), then calls onEnd.</summary>
        public void ShakeHand(DrawingHandler onEnd, GameObject animTarget)
        {
            MonoSingleton<Coordinator>.Instance.StartCoroutine(Shake(onEnd, animTarget));
        }

        public void SaveGeniusStoreSaveData()
        {
            var data = new GeniusStoreSaveData
            {
                SilverOnceDrawTimes = SilverOnceDrawTimes,
                GoldOnceTimes = GoldOnceTimes,
                GoldTenceTimes = GoldTenceTimes,
                IsTodayFree = IsTodayFree,
                IsTenFreeGet = IsTenFreeGet
            };
            LocalSaveDataManager.Instance.SaveHeroData("GeniusStoreData", data);
            Singleton<ServerDataManager>.Instance.SaveGeniusStoreData(data);
        }

        [SingletonData("LoadData")]
        public void LoadGeniusStoreSaveData()
        {
            Apply(LocalSaveDataManager.Instance.LoadHeroData<GeniusStoreSaveData>("GeniusStoreData"));
        }

        /// <summary>Takes what the server kept (the login answer's "GeniusStoreData").</summary>
        public void LoadServerStoreData(JsonData storeData)
        {
            if (((IDictionary)storeData).Contains("GeniusStoreData"))
                Apply(JsonHelper.Deserialize<GeniusStoreSaveData>(storeData["GeniusStoreData"].ToJson()));
        }

        private void Apply(GeniusStoreSaveData data)
        {
            if (data == null)
                return;
            SilverOnceDrawTimes = data.SilverOnceDrawTimes;
            GoldOnceTimes = data.GoldOnceTimes;
            GoldTenceTimes = data.GoldTenceTimes;
            IsTodayFree = data.IsTodayFree;
            IsTenFreeGet = data.IsTenFreeGet;
        }

        private GeniusStoreData Store(string drawKey)
        {
            return storeDic[drawKey];
        }

        /// <summary>Takes the draw's price from the hero (nothing when free); false when it cannot pay.</summary>
        private bool Pay(string drawKey, bool free)
        {
            if (free)
                return true;
            GeniusStoreData store = Store(drawKey);
            HeroInfo hero = User.Me.CurHero;
            if (store.CostType == "Diamond")
            {
                if (hero.Diamond < store.Price)
                    return false;
                hero.Diamond -= store.Price;
                Singleton<GameCountManager>.Instance.CostDiamond(store.Price);
                Singleton<GameCountManager>.Instance.CheckDiamond();
            }
            else
            {
                if (hero.Gold < store.Price)
                    return false;
                hero.Gold -= store.Price;
            }
            hero.SaveCommonData();
            return true;
        }

        private void Draw(string drawKey)
        {
            DrawKey = drawKey;
            var data = new JsonData();
            data["UserId"] = User.Me.UserId;
            data["DrawKey"] = drawKey;
            MonoSingleton<ServerManager>.Instance.Send("geniusStoreDraw", data, "geniusStoreDraw");
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "geniusStoreDraw")
                RefreshDrawingGenius(data);
        }

        private static IEnumerator Shake(DrawingHandler onEnd, GameObject animTarget)
        {
            Vector3 start = animTarget.transform.localPosition;
            for (int i = 0; i < 6; i++)
            {
                animTarget.transform.localPosition = new Vector3(start.x + (i % 2 == 0 ? 5f : -5f), start.y, start.z);
                yield return new WaitForSeconds(0.05f);
            }
            animTarget.transform.localPosition = start;
            onEnd();
        }
    }

    /// <summary>What GeniusStoreManager keeps of the hero.</summary>
    public class GeniusStoreSaveData
    {
        public int SilverOnceDrawTimes;
        public int GoldOnceTimes;
        public int GoldTenceTimes;
        public bool IsTodayFree;
        public bool IsTenFreeGet;
    }
}
