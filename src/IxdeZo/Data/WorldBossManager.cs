/*
 * Holds the world boss table and tracks which boss the server has up. InitLocalData turns the
 * table rows into WorldBossInfo entries and keeps the rank reward rows; InitEventListener then
 * hooks the login answer and server pushes, and both only set CurrentLevelID. CurrentBoss resolves
 * that ID against the list on every read, and GetWorldBoss turns an entry into a monster at the
 * boss's level.
 */
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>A world boss (row): the monster BossIDInAllList at BossLevel, and its two prizes.</summary>
    [System.Serializable]
    public class WorldBossData
    {
        public int LevelID;
        public int BossIDInAllList;
        public int BossLevel;
        public string PrizeType1;
        public int PrizeValue1;
        public int PrizeID1;
        public string PrizeType2;
        public int PrizeValue2;
        public int PrizeID2;
        public int UltraID;
    }

    /// <summary>
    /// Runtime form of a table row, copied field by field, with the prize values held as
    /// ObscuredInt.
    /// </summary>
    public class WorldBossInfo
    {
        public int LevelID;
        public int BossIDInAllList;
        public int BossLevel;
        public string PrizeType1;
        public ObscuredInt PrizeValue1;
        public int PrizeID1;
        public string PrizeType2;
        public ObscuredInt PrizeValue2;
        public int PrizeID2;
        public int UltraID;

        public WorldBossInfo(WorldBossData worldBossData)
        {
            LevelID = worldBossData.LevelID;
            BossIDInAllList = worldBossData.BossIDInAllList;
            BossLevel = worldBossData.BossLevel;
            PrizeType1 = worldBossData.PrizeType1;
            PrizeValue1 = worldBossData.PrizeValue1;
            PrizeID1 = worldBossData.PrizeID1;
            PrizeType2 = worldBossData.PrizeType2;
            PrizeValue2 = worldBossData.PrizeValue2;
            PrizeID2 = worldBossData.PrizeID2;
            UltraID = worldBossData.UltraID;
        }

        public MonsterInfo GetWorldBoss()
        {
            // Finds the monster template by BossIDInAllList; an ID absent from MonsterList makes
            // Find return null and the GetCopy call throw.
            MonsterInfo monster = Singleton<MonsterManager>.Instance.MonsterList.Find(m => m.ID == BossIDInAllList).GetCopy();
            // The level is set on the object GetCopy returned, so each call yields a monster at
            // BossLevel.
            monster.SetLevel(BossLevel);
            return monster;
        }
    }

    [LuaCallCSharp(XLua.GenFlag.No)][Hotfix(XLua.HotfixFlag.Stateless)]
    public class WorldBossManager : Singleton<WorldBossManager>
    {
        /// <summary>The hero's damage in the last world boss fight (summed by DamageAccount).</summary>
        public ObscuredInt LastFightDamageCount { get; set; }

        public List<WorldBossInfo> AllWorldBossList = new List<WorldBossInfo>();

        /// <summary>
        /// Assigned the same list LocalData holds, so a change through either reference shows in
        /// both.
        /// </summary>
        public List<WorldBossRankRewardData> RankRewardList = new List<WorldBossRankRewardData>();

        /// <summary>The LevelID of the boss the server has up now.</summary>
        public int CurrentLevelID { get; set; }

        public WorldBossInfo CurrentBoss
        {
            // Returns null when no row has CurrentLevelID, as before any server data sets it,
            // unless some row uses LevelID 0.
            get { return AllWorldBossList.Find(b => b.LevelID == CurrentLevelID); }
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            // ConvertAll builds a new list, so running Init again replaces the entries rather than
            // appending to them.
            AllWorldBossList = MonoSingleton<LocalData>.Instance.WorldBossDataList.ConvertAll(t => new WorldBossInfo(t));
            RankRewardList = MonoSingleton<LocalData>.Instance.WorldBossRankRewardList;
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadServerData;
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
        }

        /// <summary>The login answer names the boss that is up ("worldBossLevelID").</summary>
        public void LoadServerData(JsonData data)
        {
            // JsonData is cast to IDictionary for the key test; without the key, CurrentLevelID
            // keeps its value.
            if (((IDictionary)data).Contains("worldBossLevelID"))
                CurrentLevelID = (int)data["worldBossLevelID"];
        }

        /// <summary>The server pushes the next boss ("worldBossChange", its LevelID).</summary>
        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName != "worldBossChange")
                return;
            CurrentLevelID = (int)data["LevelID"];
            // Cast after CurrentLevelID changes, so Data listeners that read CurrentBoss see the
            // new boss.
            Singleton<MessageManager>.Instance.CastEvent("Data", "WorldBossChange");
        }
    }
}
