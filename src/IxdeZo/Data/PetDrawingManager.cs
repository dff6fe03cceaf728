/*
 * Runs pet drawing and the egg and gift queues for the current hero. InitLocalData fills a table
 * of drawable items keyed by ID, and the later loads, rerolls and draws all work from that table.
 * Draw prices come from CommonData, DailyDataManager and any active pet activity discount. A draw
 * picks random items, grants their rewards, reports them to the server and fires a MessageManager
 * event. The Add and Use methods for eggs and gifts end by saving their list both locally and to
 * the server, while the loaders clear a list before refilling it from local save or from the
 * server's petData object.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using System;
using System.Collections.Generic;
using XLua;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
	[XLua.LuaCallCSharp]
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    public class PetDrawingManager : Singleton<PetDrawingManager>
    {
        /// <summary>
        /// Keyed by table ID; SavePetDrawingData writes each key back into its save record so both
        /// loaders can find the entry again with AllItemData[t.ID].
        /// </summary>
        public Dictionary<int, PetDrawingItemInfo> AllItemData = new Dictionary<int, PetDrawingItemInfo>();

        /// <summary>
        /// Queue of unopened eggs: new eggs are appended and UsePetEgg always opens index 0, so
        /// eggs open in the order they were added.
        /// </summary>
        public List<PetEggInfo> CurrentPetEggList = new List<PetEggInfo>();
        /// <summary>
        /// Pet gifts, held the same way as eggs but saved under their own key and opened by
        /// UsePetGift.
        /// </summary>
        public List<PetEggInfo> CurrentPetGiftList = new List<PetEggInfo>();
        // 当前每日免费次数用完了
        public bool IsDrawingOnceFree
        {
            get
            {
                // True only when today's single-draw counter is exactly 1; PurchaseOnce adds one
                // per draw, so 0 and any count of 2 or more both give false.
                return (int) Singleton<DailyDataManager>.Instance.PetDrawingOnceTimes == 1;
            }
        }

        // 每日刷新的次数
        public ObscuredInt PetWashNum
        {
            get
            {
                return Singleton<CommonData>.Instance.PetWashNum;
            }
        }

        public ObscuredInt RefreshPrice
        {
            get
            {
                // Diamond price for the next pet refresh, looked up from the refresh count kept in
                // DailyDataManager.
                return Singleton<CommonData>.Instance.GetTimesDiamondPrice(PurchaseTimesType.PetDrawing, (int)
                    Singleton<DailyDataManager>.Instance.RefreshPetTime_num);
            }
        }

        // 没有折扣的单抽价格
        public ObscuredInt PetOncePrice
        {
            get
            {
                return Singleton<CommonData>.Instance.PetOncePrice;
            }
        }

        // 计算折扣
        public ObscuredInt PetTencePrice
        {
            get
            {
                // Outside a pet activity the base ten-draw price is returned unchanged.
                if (Singleton<EDActivityManager>.Instance.IsInPetActivity)
                {
                    int times = Singleton<EDActivityManager>.Instance.GetActLimitCount("btn_petTence");
                    // While the hero's discount-use count is below the activity limit for
                    // btn_petTence, that button's own discount applies; once the count reaches the
                    // limit, the general PetDiscount applies instead.
                    if (times> User.Me.CurHero.PetDiscountCount)
                    {
                        float discount = Singleton<EDActivityManager>.Instance.GetActDiscountValue2("btn_petTence");
                        // The float product is truncated toward zero, so a base of 999 with a
                        // discount of 0.5 gives 499.5, which is stored as 499.
                        return (ObscuredInt)(int)((int)Singleton<CommonData>.Instance.PetTencePrice * discount);
                    }
                    else
                    {
                        return (ObscuredInt)(int)((int)Singleton<CommonData>.Instance.PetTencePrice * Singleton<EDActivityManager>.Instance.PetDiscount);
                    }
                }
                return Singleton<CommonData>.Instance.PetTencePrice;
               
            }
        }

        #region 初期数据

        // 用于注入生成数据
        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            // Rerolls and saves the drawing items, then gives a new hero exactly one starting egg
            // that holds a randomly chosen B-quality pet.
            ResetAllItem();

            CurrentPetGiftList.Clear();
            CurrentPetEggList.Clear();
            var allbpet = new List<PetInfo>();
            // 是B的有这些
            foreach (var item in Singleton<PetManager>.Instance.AllPetList)
            {
                if (item.Value.ThisQuality == PetQualityType.B)
                {
                    allbpet.Add(item.Value);
                }
            }
            // Unity's integer Random.Range excludes its upper bound, so the index falls in
            // 0..Count-1; with no B-quality pets Count is 0 and allbpet[0] throws
            // ArgumentOutOfRangeException, so at least one such pet must exist.
            var petindex = UnityEngine.Random.Range(0, allbpet.Count);
            CommonRewardData reward = RewardHelper.GetCommonReward(CommonRewardType.Pet, allbpet[petindex].PetID, 1);
            // The second argument is the egg's position, which is the list count before the add;
            // this egg is not written out with SavePetEggData here.
            var tempEgg = new PetEggInfo(new List<CommonRewardData>() { reward }, CurrentPetEggList.Count);
            CurrentPetEggList.Add(tempEgg);
        }
        /// <summary>
        /// Empties both queues and rerolls every drawing item, but unlike ResetAllItem it saves
        /// nothing, so the changes stay in memory until a later save.
        /// </summary>
        public void ResetPetDrawing()
        {
            CurrentPetEggList.Clear();
            CurrentPetGiftList.Clear();
            foreach (KeyValuePair<int, PetDrawingItemInfo> item in AllItemData)
            {
                item.Value.GetPetDrawingReward();
            }
        }
        #endregion

        [SingletonData("Init", "IxdeZo.Data.ItemManager.InitLocalData", "IxdeZo.Data.EquipManager.InitLocalData", "IxdeZo.Data.GeniusManager.InitLocalData", "IxdeZo.Data.JewelManager.InitLocalData", "IxdeZo.Data.PetManager.InitLocalData", "IxdeZo.Data.FashionManager.InitLocalData")]
        public override void InitLocalData()
        {
            // AllItemData is not cleared first, so calling this twice, or a duplicate ID in the
            // table, makes Dictionary.Add throw ArgumentException.
            foreach (var item in LocalData.Instance.PetDrawingItemDataList)
            {
                AllItemData.Add(item.ID, new PetDrawingItemInfo(item));
            }
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            // Registers the three server loaders; each receives the whole JSON object and reads
            // its own field under petData, matching the two names passed here.
            Singleton<AccountManager>.Instance.AddServerDataLoader(LoadPetDrawingDataFromServer, "petData", "PetDrawingData");
            Singleton<AccountManager>.Instance.AddServerDataLoader(LoadPetEggDataFromServer, "petData", "PetEggData");
            Singleton<AccountManager>.Instance.AddServerDataLoader(LoadPetGiftDataFromServer, "petData", "PetGiftData");
        }

        // 单抽一次
        public PetDrawingItemInfo PurchaseOnce()
        {
            // Copies the table's values into a list for RandomHelper; the single item it picks is
            // the one granted and returned.
            List<PetDrawingItemInfo> allInfo = new List<PetDrawingItemInfo>();
            foreach (KeyValuePair<int, PetDrawingItemInfo> item in AllItemData)
            {
                allInfo.Add(item.Value);
            }
            PetDrawingItemInfo retValue = RandomHelper.GetRandomList(allInfo, 1)[0];
            // Adds one of item 22 for each single draw; PurchaseTence adds ten.
            Singleton<ItemManager>.Instance.AddItemByID(22, 1);

            // 服务器
            RewardHelper.GetReward(retValue.Reward, RewardSourceType.PetOnce);
            List<CommonRewardData> rewardList = new List<CommonRewardData>();
            rewardList.Add(retValue.Reward);
            // The reward is granted locally first, then the same reward is reported to the server
            // as a one-item PetOnce list.
            Singleton<ServerDataManager>.Instance.SendDrawingResult("PetOnce", rewardList);
            RewardHelper.RewardFigureOut("侍宠单抽", ChuJianDataLog.ChangeType.PetDrawingOnce, retValue.Reward);
            // Only single draws advance the daily counter that IsDrawingOnceFree reads;
            // PurchaseTence leaves it alone.
            Singleton<DailyDataManager>.Instance.PetDrawingOnceTimes++;
            Singleton<MessageManager>.Instance.CastEvent("Data", "PurchasePetOnce");
            
            return retValue;
        }

        // 十连抽
        public List<PetDrawingItemInfo> PurchaseTence()
        {
            List<PetDrawingItemInfo> allInfo = new List<PetDrawingItemInfo>();
            foreach (KeyValuePair<int, PetDrawingItemInfo> item in AllItemData)
            {
                allInfo.Add(item.Value);
            }
            // Asks RandomHelper for ten items from the whole table; their rewards are gathered in
            // the same order for granting, reporting and logging.
            List<PetDrawingItemInfo> retValue = RandomHelper.GetRandomList(allInfo, 10);
            List<CommonRewardData> rewardList = new List<CommonRewardData>();
            retValue.ForEach((PetDrawingItemInfo t) => { rewardList.Add(t.Reward); });
			// Unlike PurchaseOnce, this does not touch the daily single-draw counter, and the
			// event fires before the log entry is written.
			Singleton<ItemManager>.Instance.AddItemByID(22, 10);
            // 服务器
            RewardHelper.GetReward(rewardList, RewardSourceType.PetTence);
            Singleton<ServerDataManager>.Instance.SendDrawingResult("PetTence", rewardList);
            Singleton<MessageManager>.Instance.CastEvent("Data", "PurchasePetTen");
            RewardHelper.RewardFigureOut("侍宠十连抽", rewardList, ChuJianDataLog.ChangeType.PetDrawingTence);
            return retValue;
        }

        /// <summary>
        /// Rerolls every drawing item through GetPetDrawingReward and then saves, so the new
        /// rewards are written to local save and sent to the server.
        /// </summary>
        public void ResetAllItem()
        {
            foreach (KeyValuePair<int, PetDrawingItemInfo> item in AllItemData)
            {
                item.Value.GetPetDrawingReward();
            }
            SavePetDrawingData();
        }

        #region 侍宠抽取数据

        /// <summary>
        /// Adds an egg holding pet ID 1 with count 1, then announces AddPetEgg and saves the egg
        /// list.
        /// </summary>
        public void AddPetEgg()
        {
            CommonRewardData reward = RewardHelper.GetCommonReward(CommonRewardType.Pet, 1, 1);
            var tempEgg = new PetEggInfo(new List<CommonRewardData>() { reward }, CurrentPetEggList.Count);
            CurrentPetEggList.Add(tempEgg);
            Singleton<MessageManager>.Instance.CastEvent("Data", "AddPetEgg");
            SavePetEggData();
        }

        public void AddPetEgg(int id)
        {
            // The id is an SSId for PetDropManager; when no drop event matches, GetRandomDrop
            // returns null and reading TheReward throws NullReferenceException.
            var drop = PetDropManager.Instance.GetRandomDrop(id);
            var egg = drop.TheReward;
            var tempEgg = new PetEggInfo(new List<CommonRewardData>() { egg }, CurrentPetEggList.Count);
            CurrentPetEggList.Add(tempEgg);
            Singleton<MessageManager>.Instance.CastEvent("Data", "AddPetEgg");
            SavePetEggData();
        }

        /// <summary>
        /// Opens the oldest egg: it removes index 0, grants and logs its rewards, announces
        /// UsePetEgg, saves, and returns those rewards. The queue must not be empty, because index
        /// 0 of an empty list throws ArgumentOutOfRangeException.
        /// </summary>
        public List<CommonRewardData> UsePetEgg()
        {
            var tempEgg = CurrentPetEggList[0];
            CurrentPetEggList.Remove(tempEgg);
            RewardHelper.GetReward(tempEgg.RewardList, RewardSourceType.Pet);
            RewardHelper.RewardFigureOut("打开侍宠蛋", tempEgg.RewardList, ChuJianDataLog.ChangeType.OpenPetEgg);
            Singleton<MessageManager>.Instance.CastEvent("Data", "UsePetEgg");
            SavePetEggData();
            return tempEgg.RewardList;
        }

        #endregion

        #region 侍宠礼包

        /// <summary>
        /// Rolls one drop for the given SSId as AddPetEgg(int) does, but stores the result in the
        /// gift queue and saves that queue; the same null-drop rule applies.
        /// </summary>
        public void AddPetGift(int id)
        {
            var egglist = new List<CommonRewardData>();
            var drop = PetDropManager.Instance.GetRandomDrop(id);
            var egg = drop.TheReward;
            egglist.Add(egg);
            var tempEgg = new PetEggInfo(egglist, CurrentPetEggList.Count);
            CurrentPetGiftList.Add(tempEgg);
            Singleton<MessageManager>.Instance.CastEvent("Data", "AddPetGift");
            SavePetGiftData();
        }

        /// <summary>
        /// Opens the oldest gift the same way UsePetEgg opens eggs; an empty gift queue throws at
        /// index 0.
        /// </summary>
        public List<CommonRewardData> UsePetGift()
        {
            var tempEgg = CurrentPetGiftList[0];
            CurrentPetGiftList.Remove(tempEgg);
            RewardHelper.GetReward(tempEgg.RewardList, RewardSourceType.Pet);
            RewardHelper.RewardFigureOut("打开侍宠礼包", tempEgg.RewardList, ChuJianDataLog.ChangeType.OpenPetGift);
            Singleton<MessageManager>.Instance.CastEvent("Data", "UsePetGift");
            SavePetGiftData();
            return tempEgg.RewardList;
        }
        #endregion


        #region 保存和读取数据

        /// <summary>
        /// Builds one save record per drawing item, stamps the dictionary key into it as its ID,
        /// and writes the list to local save under _PetDrawingData and to the server.
        /// </summary>
        public void SavePetDrawingData()
        {
            List<PetDrawingSaveData> saveList = new List<PetDrawingSaveData>();
            foreach (KeyValuePair<int, PetDrawingItemInfo> pair in AllItemData)
            {
                var data = pair.Value.GetSaveData();
                data.ID = pair.Key;
                saveList.Add(data);
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetDrawingData", saveList);
            Singleton<ServerDataManager>.Instance.SavePetDrawingData(saveList);
        }

        [SingletonData("LoadData")]
        public void LoadPetDrawingData()
        {
            // A null or empty save falls through to ResetAllItem, which rerolls and saves fresh
            // data. Otherwise each record updates the item with its ID, and an ID missing from
            // AllItemData throws KeyNotFoundException.
            var saveList = LocalSaveDataManager.Instance.LoadHeroDataList<PetDrawingSaveData>("_PetDrawingData");
            if (saveList != null && saveList.Count > 0)
            {
                saveList.ForEach(t => { AllItemData[t.ID].LoadSaveData(t); });
            }
            else
            {
                ResetAllItem();
            }
        }

        /// <summary>
        /// Server version of LoadPetDrawingData: it reads petData.PetDrawingData from the response
        /// and applies the same rule that an empty result means reset.
        /// </summary>
        public void LoadPetDrawingDataFromServer(JsonData data)
        {
            var petList = data["petData"];
            var saveList = JsonHelper.JsonToClasses<PetDrawingSaveData>(petList["PetDrawingData"].ToString());
            if (saveList != null && saveList.Count > 0)
            {
                saveList.ForEach(t => { AllItemData[t.ID].LoadSaveData(t); });
            }
            else
            {
                ResetAllItem();
            }
        }

        /// <summary>
        /// Saves eggs in queue order, so a reload keeps the opening order.
        /// </summary>
        public void SavePetEggData()
        {
            var saveList = new List<PetEggSaveData>();
            foreach (PetEggInfo item in CurrentPetEggList)
            {
                saveList.Add(item.GetSaveData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetEggSaveData", saveList);
            Singleton<ServerDataManager>.Instance.SavePetEggData(saveList);
        }

        [SingletonData("LoadData")]
        public void LoadPetEggData()
        {
            // The list is cleared before refilling, so repeated loads replace the queue instead of
            // appending to it; a null save leaves the queue empty.
            CurrentPetEggList.Clear();
            var saveList = LocalSaveDataManager.Instance.LoadHeroDataList<PetEggSaveData>("_PetEggSaveData");
            if (saveList != null)
            {
                foreach (var item in saveList)
                {
                    CurrentPetEggList.Add(new PetEggInfo(item));
                }
            }
        }

        public void LoadPetEggDataFromServer(JsonData data)
        {
            // Same as LoadPetEggData, but the records come from petData.PetEggData in the server
            // response.
            CurrentPetEggList.Clear();
            var petList = data["petData"];
            var saveList = JsonHelper.JsonToClasses<PetEggSaveData>(petList["PetEggData"].ToString());
            if (saveList != null)
            {
                foreach (var item in saveList)
                {
                    CurrentPetEggList.Add(new PetEggInfo(item));
                }
            }
        }

        /// <summary>
        /// Same as SavePetEggData but for the gift queue, under the local key _PetGiftSaveData.
        /// </summary>
        public void SavePetGiftData()
        {
            var saveList = new List<PetEggSaveData>();
            foreach (PetEggInfo item in CurrentPetGiftList)
            {
                saveList.Add(item.GetSaveData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetGiftSaveData", saveList);
            Singleton<ServerDataManager>.Instance.SavePetGiftData(saveList);
        }

        [SingletonData("LoadData")]
        public void LoadPetGiftData()
        {
            // Clears the gift queue and refills it from local save; a null save leaves it empty.
            CurrentPetGiftList.Clear();
            var saveList = LocalSaveDataManager.Instance.LoadHeroDataList<PetEggSaveData>("_PetGiftSaveData");
            if (saveList != null)
            {
                foreach (var item in saveList)
                {
                    CurrentPetGiftList.Add(new PetEggInfo(item));
                }
            }
        }

        public void LoadPetGiftDataFromServer(JsonData data)
        {
            // Server version of LoadPetGiftData, reading petData.PetGiftData.
            CurrentPetGiftList.Clear();
            var petList = data["petData"];
            var saveList = JsonHelper.JsonToClasses<PetEggSaveData>(petList["PetGiftData"].ToString());
            if (saveList != null)
            {
                foreach (var item in saveList)
                {
                    CurrentPetGiftList.Add(new PetEggInfo(item));
                }
            }
        }
        #endregion

        #region 关于测试代码

        // 十连抽
        public List<PetDrawingItemInfo> PurchaseTenceTest()
        {
            // Test version of PurchaseTence: it makes the same ten picks but grants nothing, adds
            // no items, and sends and logs nothing.
            List<PetDrawingItemInfo> allInfo = new List<PetDrawingItemInfo>();
            foreach (KeyValuePair<int, PetDrawingItemInfo> item in AllItemData)
            {
                allInfo.Add(item.Value);
            }
            List<PetDrawingItemInfo> retValue = RandomHelper.GetRandomList(allInfo, 10);
            List<CommonRewardData> rewardList = new List<CommonRewardData>();
            retValue.ForEach((PetDrawingItemInfo t) => { rewardList.Add(t.Reward); });

            return retValue;
        }
        #endregion
    }
}
