/*
 * Save wraps each piece of hero data in a request of HeroUUID, Key and Value and sends it to
 * ServerManager as "save", one send per call. The public methods fix the key, and some pack
 * several objects first into a name-to-JSON-text map built by Texts. Pet parts are merged into the
 * petData map and always sent whole under "petData". For that map to hold the parts the server
 * already kept, InitEventListener has to subscribe before the login answer comes in. While Quiet
 * is set, nothing is sent.
 */
using System.Collections;
using System.Collections.Generic;
using LitJson;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// Keeps the current hero's data on the game server as well: each save is sent under a key of
    /// its own, and the server hands the saved keys back in its answer to the next login.
    /// </summary>
    public class ServerDataManager : Singleton<ServerDataManager>
    {
        /// <summary>While set (as the hero loads from the local save), nothing is sent.</summary>
        public bool Quiet;

        private void Save(string key, object data)
        {
            if (Quiet)
                return;
            var request = new JsonData();
            request["HeroUUID"] = User.Me.CurHero.HeroUUID;
            request["Key"] = key;
            // The data is serialized to text and then parsed again, so Value goes out as nested
            // JSON rather than as one string.
            request["Value"] = JsonMapper.ToObject(JsonHelper.Serialize(data));
            MonoSingleton<ServerManager>.Instance.Send("save", request);
        }

        /// <summary>
        /// Each method below sends its whole object under a fixed key, so a renamed key sends the
        /// data under a different name.
        /// </summary>
        public void SaveItemData(List<ItemSaveData> itemData)
        {
            Save("ItemData", itemData);
        }

        public void SaveEquipData(HeroEquipSaveData equipData)
        {
            Save("EquipData", equipData);
        }

        public void SaveFashionData(HeroFashionSaveData fashionData)
        {
            Save("FashionData", fashionData);
        }

        public void SavePrivilegeData(PrivilegeSaveData data)
        {
            Save("PrivilegeData", data);
        }

        public void SaveGameCountData(GameCountSaveData data, Dictionary<string, Dictionary<string, int>> lists)
        {
            // Two separate sends with two keys; with Quiet set, neither goes.
            Save("GameCountData", data);
            Save("GameCountLists", lists);
        }

        public void SaveGameStatisticsData(GameStatisticsSaveData data)
        {
            Save("GameStatisticsData", data);
        }

        public void SaveGuildCommonData(GuildCommonSaveData data)
        {
            Save("GuildCommonData", data);
        }

        public void SaveGuildBossRewardData(GuildBossRewardSaveData data)
        {
            Save("GuildBossRewardData", data);
        }

        public void SaveGuildTechBonus(Dictionary<string, int> bonus)
        {
            Save("GuildTechBonus", bonus);
        }

        public void SaveGuildTaskData(Dictionary<string, int> counts)
        {
            Save("GuildTaskData", counts);
        }

        public void SaveGuildTaskList(List<GuildTaskInfo> tasks)
        {
            Save("GuildTaskList", tasks);
        }

        public void SaveJewelBag(Dictionary<string, int> bag)
        {
            Save("JewelBag", bag);
        }

        public void SaveJewelEquipData(List<EquipJewelSaveData> equipData)
        {
            Save("JewelEquipData", equipData);
        }

        public void SaveJewelTaskData(JewelTaskSaveData data)
        {
            Save("JewelTaskData", data);
        }

        public void SaveRefineData(List<RefineAttriSaveData> refineData)
        {
            Save("RefineData", refineData);
        }

        public void SaveGeniusData(HeroGeniusSaveData data)
        {
            Save("GeniusData", data);
        }

        public void SaveCommonData(HeroCommonSaveData data)
        {
            Save("HeroCommonData", data);
        }

        public void SaveSkillData(HeroSkillSaveData data)
        {
            Save("SkillData", data);
        }

        public void SaveAttriData(HeroAttriSaveData data)
        {
            Save("AttriData", data);
        }

        public void SaveArtifactData(List<int> artifactData)
        {
            Save("ArtifactData", artifactData);
        }

        public void SaveDungeonData(HeroDungeonSaveData data)
        {
            Save("DungeonData", data);
        }

        public void SaveMagicCardData(List<int> ids)
        {
            Save("MagicCardData", ids);
        }

        public void SaveGeniusStoreData(GeniusStoreSaveData data)
        {
            Save("GeniusStoreData", data);
        }
   
        /// <summary>
        /// The pet parts kept on the server, under "petData" (PetData, PetSlotData, ...), each as
        /// its JSON text, the way the managers' Load...FromServer read it. Each save sends them
        /// all, so the parts the login answer brings back are kept as well.
        /// </summary>
        private readonly Dictionary<string, string> petData = new Dictionary<string, string>();

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            // If this subscribes after the login answer has come, petData keeps no parts from the
            // server, and the next pet save sends only the parts saved since then.
            Singleton<AccountManager>.Instance.ServerDataEvent += KeepPetData;
        }

        /// <summary>The parts the server kept, but for those saved since the start.</summary>
        private void KeepPetData(JsonData answer)
        {
            // An answer without "petData" leaves the map as it was.
            if (!((IDictionary)answer).Contains("petData"))
                return;
            // Parts saved since the start win over the server's: if PetData was saved and the
            // answer brings PetData and PetEggData, only PetEggData is taken. Each part from the
            // server has to be a JSON string for the cast.
            foreach (string part in answer["petData"].Keys)
                if (!petData.ContainsKey(part))
                    petData[part] = (string)answer["petData"][part];
        }

        private void SavePetPart(string part, object data)
        {
            // A quiet save doesn't record the part either, so it can't shadow the server's copy of
            // that part.
            if (Quiet)
                return;
            // The whole map is sent, so with six parts stored, saving one resends all six.
            petData[part] = JsonHelper.Serialize(data);
            Save("petData", petData);
        }

        public void SaveServerPetFragData(List<PetFragSaveData> fragData)
        {
            SavePetPart("PetFragData", fragData);
        }

        public void SaveServerPetData(List<PetSaveData> saveData)
        {
            SavePetPart("PetData", saveData);
        }

        public void SaveServerPetSlotData(List<PetSaveData> slotData)
        {
            SavePetPart("PetSlotData", slotData);
        }

        public void SavePetDrawingData(List<PetDrawingSaveData> drawingData)
        {
            SavePetPart("PetDrawingData", drawingData);
        }

        public void SavePetEggData(List<PetEggSaveData> eggData)
        {
            SavePetPart("PetEggData", eggData);
        }

        public void SavePetGiftData(List<PetEggSaveData> giftData)
        {
            SavePetPart("PetGiftData", giftData);
        }

        /// <summary>Tells the server what a pet drawing ("PetOnce", "PetTence") gave.</summary>
        public void SendDrawingResult(string drawingType, List<CommonRewardData> rewards)
        {
            // Unlike Save, this ignores Quiet and goes out as "drawingResult" rather than "save".
            var request = new JsonData();
            request["HeroUUID"] = User.Me.CurHero.HeroUUID;
            request["DrawingType"] = drawingType;
            request["Rewards"] = JsonMapper.ToObject(JsonHelper.Serialize(rewards));
            MonoSingleton<ServerManager>.Instance.Send("drawingResult", request);
        }

        public void SaveEDTaskData(EDTaskSaveData taskData)
        {
            Save("EDTaskData", taskData);
        }

        public void SaveWeeklyActivityData(WeeklyActivitySaveData weeklyData)
        {
            Save("WeeklyActivityData", weeklyData);
        }

        public void SavePetActivityData(PetActivitySaveData petActivityData)
        {
            Save("PetActivityData", petActivityData);
        }

        public void SaveDevelopFundData(FundSaveClass fundData, List<EDActivitySaveData> tierList)
        {
            // Value becomes an object whose two values are JSON texts, because Texts serializes
            // each object and Save serializes the map again.
            Save("developFund", Texts("CommonFundData", fundData, "CommonFundDataList", tierList));
        }

        public void SaveEDActivityData(EDActivityCommonSaveData commonData, List<EDActivitySaveData> list)
        {
            Save("activityData", Texts("SevenDayActivity", commonData, "SevenDayActivityInfo", list));
        }

        public void SaveDailyResetData(DailyCommonSaveData data)
        {
            Save("dailyResetData", Texts("DailyResetData", data));
        }

        public void SaveSignUpData(SignUpManagerSaveData data)
        {
            Save("signUpSaveData", Texts("SignUpSaveData", data));
        }

        public void SavePurchaseActivityData(List<EDActivitySaveData> sumUp, List<EDActivitySaveData> daily)
        {
            Save("purchaseActivityData", Texts("SumUpDiamond", sumUp, "DailyDiamond", daily));
        }

        public void SaveSevenDayDiamondData(List<SevenDayActivitySaveData> list)
        {
            Save("purchaseSevenDaily", Texts("PurchaseSevenDaily", list));
        }

        public void SaveTimeLimitedGiftData(TimeLimitedGiftSaveData data)
        {
            // Sent as the object itself, not wrapped by Texts as the calls above are.
            Save("TimeLimitedGiftData", data);
        }

        /// <summary>The pairs given as name, data, ...: each data as its JSON text, the way the managers' LoadServerData read it.</summary>
        private static Dictionary<string, string> Texts(params object[] pairs)
        {
            var texts = new Dictionary<string, string>();
            // The loop steps by two and stops when no value follows, so ("A", x, "B") keeps only
            // "A". A repeated name keeps its last value, and a name that isn't a string fails the
            // cast.
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                texts[(string)pairs[i]] = JsonHelper.Serialize(pairs[i + 1]);
            return texts;
        }
    }
}
