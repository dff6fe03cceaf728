/*
 * The hero's guild. The server keeps the guilds: every request about one is sent to it and its
 * answer ({isSuccess, Guild | error}) replaces MyCurrentGuildStatus. Each page of the guild asks
 * for its data with Get...Data; the answer then builds the page with its Init...Data. The hero's
 * own part (guild gold, learned techs, guild boss prizes received) is saved locally and on the
 * server. Guild bosses: StartGuildBossFight has DamageAccount sum the hero's damage into
 * FightDamageCount, EndGuildBossFight uploads it; kill, total damage and rank prizes are given once.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using FensaVel.UI;
using IxdeZo.Stage;
using IxdeZo.Utils;
using LitJson;
using XLua;

namespace IxdeZo.Data
{
    [LuaCallCSharp(XLua.GenFlag.No)][Hotfix(XLua.HotfixFlag.Stateless)]
    public class GuildDataManager : Singleton<GuildDataManager>
    {
        private const int ViceLeader = 2;
        private const int Leader = 3;

        private readonly Dictionary<int, GuildTechItemData> allTechDic = new Dictionary<int, GuildTechItemData>();
        private List<int> learnedTechs = new List<int>();

        public ObscuredInt MyGuildGoldNumber { get; set; }

        public GuildBossInfo CurSelectGuildBoss { get; set; }

        /// <summary>The hero's guild, null while the hero is in none.</summary>
        public GuildStatusInfo MyCurrentGuildStatus { get; set; }

        /// <summary>The guilds the join list or the last search shows.</summary>
        public List<GuildShowData> CurShowDataList { get; set; }

        public GuildCommonSettingObscured donatingInfo { get; set; }

        public int SendingGeniusFragID { get; set; }

        public GuildTechItemData LearningTech { get; set; }

        public bool IsGuildBossRankPrizeReceived { get; set; }

        public List<GuildBossInfo> AllGuildBossInfoList { get; set; }

        public List<bool> BossTotalDamagePrizeRecordList { get; set; }

        public List<bool> BossKillPrizeRecordList { get; set; }

        /// <summary>The hero's damage in the guild boss fight going on (summed by DamageAccount).</summary>
        public ObscuredInt FightDamageCount { get; set; }

        public GuildDataManager()
        {
            CurShowDataList = new List<GuildShowData>();
            AllGuildBossInfoList = new List<GuildBossInfo>();
            BossTotalDamagePrizeRecordList = new List<bool>();
            BossKillPrizeRecordList = new List<bool>();
        }

        private static string HeroID
        {
            get { return User.Me.CurHero.HeroUUID.ToString(); }
        }

        private static JsonData Request()
        {
            var data = new JsonData();
            data["HeroUUID"] = User.Me.CurHero.HeroUUID;
            return data;
        }

        private static void Send(string eventName, JsonData data)
        {
            MonoSingleton<ServerManager>.Instance.Send(eventName, data, eventName);
        }

        /// <summary>Asks the server for the hero's guild; the answer builds the page named.</summary>
        private static void AskGuild(string page)
        {
            JsonData data = Request();
            data["Page"] = page;
            MonoSingleton<ServerManager>.Instance.Send("guildInfo", data, "guild" + page);
        }

        public void ResetModule()
        {
            MyCurrentGuildStatus = null;
            CurShowDataList = new List<GuildShowData>();
            CurSelectGuildBoss = null;
            LearningTech = null;
            FightDamageCount = 0;
        }

        public void GetMyGuildData()
        {
            AskGuild("Main");
        }

        /// <summary>The main page: the hero's rank among the members.</summary>
        public void InitGuildMainData()
        {
            GuildMemberInfo me = MyCurrentGuildStatus.Members.Find(m => m.ID == HeroID);
            MyCurrentGuildStatus.MyPosition = me == null ? 0 : me.Position;
        }

        public void GetGuildMainData()
        {
            AskGuild("Main");
        }

        public void GetGuildMemberList()
        {
            AskGuild("Members");
        }

        public void GetGuildDonateData()
        {
            AskGuild("Donate");
        }

        /// <summary>The donation page: costs and gains from the guild settings table.</summary>
        public void InitGuildDonateData()
        {
            donatingInfo = new GuildCommonSettingObscured(MonoSingleton<LocalData>.Instance.GuildCommonSettingList[0]);
        }

        public void GetGuildBossData()
        {
            AskGuild("Boss");
        }

        /// <summary>The guild boss page: the bosses of the table, a prize record for each.</summary>
        public void InitGuildBossData()
        {
            AllGuildBossInfoList = MonoSingleton<LocalData>.Instance.GuildBossDataList.ConvertAll(t => new GuildBossInfo(t));
            while (BossKillPrizeRecordList.Count < AllGuildBossInfoList.Count)
                BossKillPrizeRecordList.Add(false);
            while (BossTotalDamagePrizeRecordList.Count < AllGuildBossInfoList.Count)
                BossTotalDamagePrizeRecordList.Add(false);
        }

        public void GetGuildTaskData()
        {
            AskGuild("Task");
        }

        /// <summary>The task page: the tasks' progress from the hero's counters.</summary>
        public void InitGuildTaskData()
        {
            Singleton<GuildTaskManager>.Instance.RefreshData();
        }

        public void GetGuildTechData()
        {
            AskGuild("Tech");
        }

        /// <summary>The tech page: the techs of the table.</summary>
        public void InitGuildTechData()
        {
            allTechDic.Clear();
            MonoSingleton<LocalData>.Instance.GuildTechDataList.ForEach(t => allTechDic[t.TemplateID] = t);
        }

        public void AskToJoinGuild(int ID)
        {
            JsonData data = Member();
            data["ID"] = ID;
            Send("joinGuild", data);
        }

        public void RefreshJoinGuildList()
        {
            Send("guildList", Request());
        }

        public void SearchGuild(string name)
        {
            JsonData data = Request();
            data["Name"] = name;
            MonoSingleton<ServerManager>.Instance.Send("searchGuild", data, "guildList");
        }

        /// <summary>Founds a guild with the hero as its leader, for the settings' diamonds.</summary>
        public void AskToCreateGuild(string name, int icon, TermsOfEntry enter, int lvl, string notice)
        {
            if (MyCurrentGuildStatus != null || !RewardHelper.IsCostAvailable(UsedItemType.Diamond, donatingInfo.CreatePrice,
                "创建帮会", ChuJianDataLog.ConsumeChangeType.CreateGuild))
                return;
            JsonData data = Setting(Member(), icon, enter, lvl, notice);
            data["Name"] = name;
            MonoSingleton<ServerManager>.Instance.Send("createGuild", data, "joinGuild");
        }

        public void ExitGuild()
        {
            Send("exitGuild", Request());
        }

        public void ChangeGuildSetting(int icon, TermsOfEntry enter, int lvl, string notice)
        {
            MonoSingleton<ServerManager>.Instance.Send("guildSetting", Setting(Request(), icon, enter, lvl, notice), "guildMain");
        }

        public void DissolveGuild()
        {
            MonoSingleton<ServerManager>.Instance.Send("dissolveGuild", Request(), "exitGuild");
        }

        public void ChangeLeader(string id)
        {
            SetPosition(id, Leader);
        }

        public void KickMember(string id)
        {
            JsonData data = Request();
            data["MemberID"] = id;
            MonoSingleton<ServerManager>.Instance.Send("kickMember", data, "guildMembers");
        }

        /// <summary>Raises a member one rank, up to vice leader.</summary>
        public void ImproveMember(string id)
        {
            SetPosition(id, Math.Min(MemberPosition(id) + 1, ViceLeader));
        }

        /// <summary>Lowers a member one rank, down to plain member.</summary>
        public void DemoteMember(string id)
        {
            SetPosition(id, Math.Max(MemberPosition(id) - 1, 0));
        }

        /// <summary>
        /// Donates to the guild: productType 0 pays gold, 1 and 2 diamonds; the hero gains number
        /// guild gold and the guild as much experience.
        /// </summary>
        public void GuildDonate(int productType, int cost, int number)
        {
            HeroInfo hero = User.Me.CurHero;
            if (productType == 0)
            {
                if (hero.Gold < cost)
                    return;
                hero.Gold -= cost;
                hero.SaveCommonData();
            }
            else if (!RewardHelper.IsCostAvailable(UsedItemType.Diamond, cost, "帮会捐献", ChuJianDataLog.ConsumeChangeType.GuildDonate))
                return;
            MyGuildGoldNumber += number;
            SaveGuildCommonData();
            Singleton<MessageManager>.Instance.CastEvent("Data", new[] { "GoldDonate", "DiamondDonate", "UltraDonate" }[productType]);
            JsonData data = Request();
            data["Number"] = number;
            MonoSingleton<ServerManager>.Instance.Send("guildDonate", data, "guildMain");
        }

        /// <summary>
        /// Asks the guild for fragments of a genius. The answer refreshes the guild only: what was
        /// sent to the hero is had on the gift page, where the server counts it as given.
        /// </summary>
        public void SendGeniusRequest(int fragTID, int fragNumber)
        {
            JsonData data = Request();
            data["FragID"] = fragTID;
            data["Number"] = fragNumber;
            MonoSingleton<ServerManager>.Instance.Send("geniusRequest", data, "guildMain");
        }

        public void GetGuildGiftData()
        {
            AskGuild("Gift");
        }

        /// <summary>The gift page: the genius fragments members sent to the hero's requests.</summary>
        public void InitGuildGiftData()
        {
            foreach (GuildGeniusRequest request in MyCurrentGuildStatus.Requests)
                if (request.ID == HeroID && request.Received > 0)
                    GiveReward(CommonRewardType.GeniusFrag.ToString(), request.FragID, request.Received);
        }

        /// <summary>Sends some of the hero's fragments of a genius to a member's request slot.</summary>
        public void TrySendAGeniusFrag(int ssrTemplateID, int fragNumber, string charID, int slotOrderID)
        {
            HeroInfo hero = User.Me.CurHero;
            if (!hero.GeniusFragList.ContainsKey(ssrTemplateID) || hero.GeniusFragList[ssrTemplateID] < fragNumber)
                return;
            SendingGeniusFragID = ssrTemplateID;
            hero.ExpendGeniusFrag(ssrTemplateID, fragNumber);
            JsonData data = Request();
            data["MemberID"] = charID;
            data["Slot"] = slotOrderID;
            data["FragID"] = ssrTemplateID;
            data["Number"] = fragNumber;
            Send("sendGeniusFrag", data);
        }

        public void AskForGuildBossRankData()
        {
            AskGuild("BossRank");
        }

        public void UploadGuildBossFightDamage(int bossTemplateID, int damageNumber)
        {
            JsonData data = Request();
            data["BossID"] = bossTemplateID;
            data["Damage"] = damageNumber;
            MonoSingleton<ServerManager>.Instance.Send("guildBossDamage", data, "guildBoss");
        }

        /// <summary>Starts a fight with a guild boss: the hero's damage is summed from now on.</summary>
        public void StartGuildBossFight(int bossTemplateID)
        {
            CurSelectGuildBoss = AllGuildBossInfoList.Find(b => b.LevelID == bossTemplateID);
            FightDamageCount = 0;
            StageShell.Instance.m_FightingGuildBoss = true;
            Singleton<MessageManager>.Instance.CastEvent("Data", "GuildBossChallenge");
        }

        /// <summary>Ends the fight and uploads the damage summed.</summary>
        public void EndGuildBossFight()
        {
            StageShell.Instance.m_FightingGuildBoss = false;
            UploadGuildBossFightDamage(CurSelectGuildBoss.LevelID, FightDamageCount);
        }

        /// <summary>Cheers the guild's boss fight on, for the settings' diamonds.</summary>
        public void EncourageGuildBossFight()
        {
            if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, donatingInfo.EncouragePrice, "帮会鼓舞",
                ChuJianDataLog.ConsumeChangeType.GuildBossEncourage))
                MonoSingleton<ServerManager>.Instance.Send("encourageGuildBoss", Request(), "guildBoss");
        }

        /// <summary>The attend prize of the boss fought (its first prize).</summary>
        public void GetAttendReward()
        {
            GiveReward(CurSelectGuildBoss.PrizeType1, CurSelectGuildBoss.PrizeID1, CurSelectGuildBoss.PrizeValue1);
        }

        /// <summary>
        /// Gives the prizes the guild's bosses earned and the hero has not had: the kill prize (the
        /// second) of a boss that fell, the total damage prize (the third) of one the hero fought.
        /// </summary>
        public void RefreshGuildBossReward()
        {
            foreach (GuildBossStatus boss in MyCurrentGuildStatus.Bosses)
            {
                int i = AllGuildBossInfoList.FindIndex(b => b.LevelID == boss.LevelID);
                if (i < 0 || !boss.Killed)
                    continue;
                GuildBossInfo info = AllGuildBossInfoList[i];
                if (!BossKillPrizeRecordList[i])
                {
                    BossKillPrizeRecordList[i] = true;
                    GiveReward(info.PrizeType2, info.PrizeID2, info.PrizeValue2);
                }
                if (!BossTotalDamagePrizeRecordList[i] && boss.Attackers.Contains(HeroID))
                {
                    BossTotalDamagePrizeRecordList[i] = true;
                    GiveReward(info.PrizeType3, info.PrizeID3, info.PrizeValue3);
                }
            }
            SaveGuildBossRewardData();
        }

        /// <summary>Claims the hero's guild boss rank prize, once.</summary>
        public void TryGetGuildBossRankReward()
        {
            if (IsGuildBossRankPrizeReceived)
                return;
            Send("guildBossRankReward", Request());
        }

        /// <summary>A new round of guild bosses: no prize is received yet.</summary>
        public void ResetGuildBossReward()
        {
            IsGuildBossRankPrizeReceived = false;
            for (int i = 0; i < BossKillPrizeRecordList.Count; i++)
                BossKillPrizeRecordList[i] = false;
            for (int i = 0; i < BossTotalDamagePrizeRecordList.Count; i++)
                BossTotalDamagePrizeRecordList[i] = false;
            SaveGuildBossRewardData();
        }

        /// <summary>
        /// Learns a tech level with the hero's guild gold, if the guild's level allows it. The
        /// answer is cast as "LearnGuildTech" with the tech and resultPath, where it is shown.
        /// </summary>
        public void LearnNewGuildTech(int templateID, string resultPath)
        {
            GuildTechItemData tech = allTechDic[templateID];
            if (MyCurrentGuildStatus == null || MyCurrentGuildStatus.Level < tech.NeedGuildLevel || MyGuildGoldNumber < tech.Cost)
                return;
            LearningTech = tech;
            MyGuildGoldNumber -= tech.Cost;
            learnedTechs.RemoveAll(id => allTechDic[id].Attri == tech.Attri);
            learnedTechs.Add(templateID);
            SaveGuildCommonData();
            SaveMyTechBonus();
            Singleton<MessageManager>.Instance.CastEvent("Data", "LearnGuildTech", MMUIHelper.Hash("tech", tech, "resultPath", resultPath));
        }

        /// <summary>Saves what the learned techs add to each attribute, for the hero's attributes.</summary>
        public void SaveMyTechBonus()
        {
            var bonus = new Dictionary<string, int>();
            foreach (int id in learnedTechs)
            {
                GuildTechItemData tech = allTechDic[id];
                bonus[tech.Attri] = (bonus.ContainsKey(tech.Attri) ? bonus[tech.Attri] : 0) + tech.Value;
            }
            User.Me.CurHero.GuildTechBonus = bonus;
            LocalSaveDataManager.Instance.SaveHeroData("GuildTechBonus", bonus);
            ServerDataManager.Instance.SaveGuildTechBonus(bonus);
            User.Me.CurHero.UpdateFinalAttribute();
        }

        /// <summary>Reads the guild tables.</summary>
        [SingletonData("Init")]
        public void PrepareLocalData()
        {
            InitGuildDonateData();
            InitGuildBossData();
            InitGuildTechData();
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += ResetGuildBossReward;
            Singleton<AccountManager>.Instance.ServerDataEvent += OnServerData;
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            MyGuildGoldNumber = 0;
            learnedTechs = new List<int>();
            IsGuildBossRankPrizeReceived = false;
        }

        public void SaveGuildCommonData()
        {
            var data = new GuildCommonSaveData { GuildGold = MyGuildGoldNumber, Techs = learnedTechs };
            LocalSaveDataManager.Instance.SaveHeroData("GuildCommonData", data);
            ServerDataManager.Instance.SaveGuildCommonData(data);
        }

        [SingletonData("LoadData")]
        public void LoadGuildCommonData()
        {
            LoadCommonData(LocalSaveDataManager.Instance.LoadHeroData<GuildCommonSaveData>("GuildCommonData"));
        }

        public void LoadGuildCommonDataFromServer(JsonData jd)
        {
            if (jd.ContainsKey("GuildCommonData"))
                LoadCommonData(JsonHelper.Deserialize<GuildCommonSaveData>(jd["GuildCommonData"].ToJson()));
        }

        private void LoadCommonData(GuildCommonSaveData data)
        {
            if (data == null)
                return;
            MyGuildGoldNumber = data.GuildGold;
            learnedTechs = data.Techs;
        }

        public void SaveGuildBossRewardData()
        {
            var data = new GuildBossRewardSaveData
            {
                IsRankPrizeReceived = IsGuildBossRankPrizeReceived,
                KillPrizes = BossKillPrizeRecordList,
                TotalDamagePrizes = BossTotalDamagePrizeRecordList
            };
            LocalSaveDataManager.Instance.SaveHeroData("GuildBossRewardData", data);
            ServerDataManager.Instance.SaveGuildBossRewardData(data);
        }

        [SingletonData("LoadData")]
        public void LoadGuildBossRewardData()
        {
            LoadBossRewardData(LocalSaveDataManager.Instance.LoadHeroData<GuildBossRewardSaveData>("GuildBossRewardData"));
        }

        public void LoadGuildBossRewardDataFromServer(JsonData jd)
        {
            if (jd.ContainsKey("GuildBossRewardData"))
                LoadBossRewardData(JsonHelper.Deserialize<GuildBossRewardSaveData>(jd["GuildBossRewardData"].ToJson()));
        }

        private void LoadBossRewardData(GuildBossRewardSaveData data)
        {
            if (data == null)
                return;
            IsGuildBossRankPrizeReceived = data.IsRankPrizeReceived;
            for (int i = 0; i < data.KillPrizes.Count && i < BossKillPrizeRecordList.Count; i++)
                BossKillPrizeRecordList[i] = data.KillPrizes[i];
            for (int i = 0; i < data.TotalDamagePrizes.Count && i < BossTotalDamagePrizeRecordList.Count; i++)
                BossTotalDamagePrizeRecordList[i] = data.TotalDamagePrizes[i];
        }

        private void OnServerData(JsonData data)
        {
            LoadGuildCommonDataFromServer(data);
            LoadGuildBossRewardDataFromServer(data);
            GetMyGuildData();
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            switch (eventName)
            {
                case "guildList":
                    CurShowDataList = JsonHelper.JsonToClasses<GuildShowData>(data["Guilds"].ToJson());
                    break;
                case "guildBossRankReward":
                    IsGuildBossRankPrizeReceived = true;
                    foreach (JsonData reward in data["Rewards"])
                        GiveReward(reward["Type"].ToString(), (int)reward["ID"], (int)reward["Num"]);
                    SaveGuildBossRewardData();
                    break;
                case "guildMain":
                case "guildMembers":
                case "joinGuild":
                case "exitGuild":
                case "guildDonate":
                case "guildBoss":
                case "guildBossRank":
                case "guildTask":
                case "guildTech":
                case "guildGift":
                case "sendGeniusFrag":
                    if (!(bool)data["isSuccess"])
                    {
                        MessageHelper.ShowShortMessage(data["error"].ToString());
                        return;
                    }
                    LoadGuild(data);
                    if (MyCurrentGuildStatus != null)
                        InitGuildPage(eventName);
                    break;
                default:
                    return;
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", eventName);
        }

        private void LoadGuild(JsonData data)
        {
            if (data.ContainsKey("Guild"))
                MyCurrentGuildStatus = JsonHelper.Deserialize<GuildStatusInfo>(data["Guild"].ToJson());
            else
                ResetModule();
        }

        private void InitGuildPage(string eventName)
        {
            InitGuildMainData();
            if (eventName == "guildBoss")
                RefreshGuildBossReward();
            else if (eventName == "guildBossRank")
                MyCurrentGuildStatus.Members.Sort((a, b) => b.Damage.CompareTo(a.Damage));
            else if (eventName == "guildTask")
                InitGuildTaskData();
            else if (eventName == "guildGift")
                InitGuildGiftData();
            else if (eventName == "sendGeniusFrag")
                SendingGeniusFragID = 0;
        }

        private JsonData Member()
        {
            JsonData data = Request();
            data["HeroName"] = User.Me.CurHero.HeroName;
            data["Level"] = (int)User.Me.CurHero.CurLevel;
            return data;
        }

        private static JsonData Setting(JsonData data, int icon, TermsOfEntry enter, int lvl, string notice)
        {
            data["Icon"] = icon;
            data["Enter"] = (int)enter;
            data["LimitLevel"] = lvl;
            data["Notice"] = notice;
            return data;
        }

        private int MemberPosition(string id)
        {
            return MyCurrentGuildStatus.Members.Find(m => m.ID == id).Position;
        }

        private static void SetPosition(string id, int position)
        {
            JsonData data = Request();
            data["MemberID"] = id;
            data["Position"] = position;
            MonoSingleton<ServerManager>.Instance.Send("guildPosition", data, "guildMembers");
        }

        private static void GiveReward(string type, int id, int num)
        {
            RewardHelper.GetReward(new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), type), id, num),
                RewardSourceType.Other);
        }
    }
}
