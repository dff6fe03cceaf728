/*
 * The hero's daily guild tasks. Each task counts one of the hero's deeds (its TaskType), which
 * the "Data" events of the same name add to; a task whose count reaches its target is finished
 * for its guild gold. The server hands out the tasks: a refresh (paid, or free once none is left)
 * asks it for new ones, and a task already handed out today is not taken twice. Counters and
 * tasks are saved locally and on the server; a new day clears them.
 */
using System.Collections;
using System.Collections.Generic;
using IxdeZo.Utils;
using LitJson;
using XLua;
using HashSet = Org.BouncyCastle.Utilities.Collections.HashSet;

namespace IxdeZo.Data
{
    /// <summary>A guild task (table row): TargetValue deeds of TaskType for RewardNum guild gold.</summary>
    [System.Serializable]
    public class GuildTaskData
    {
        public int ID;
        public string TaskType;
        public int TargetValue;
        public int RewardNum;
    }

    public class GuildTaskInfo
    {
        public int ID;
        public string TaskType;
        public int TargetValue;
        public int RewardNum;
        public int CurrentValue;
        public bool IsFinished;

        public GuildTaskInfo()
        {
        }

        public GuildTaskInfo(GuildTaskData data)
        {
            ID = data.ID;
            TaskType = data.TaskType;
            TargetValue = data.TargetValue;
            RewardNum = data.RewardNum;
        }
    }

    [LuaCallCSharp(XLua.GenFlag.No)][Hotfix(XLua.HotfixFlag.Stateless)]
    public class GuildTaskManager : Singleton<GuildTaskManager>
    {
        private static readonly string[] Deeds =
        {
            "MonsterKill", "GuildBossChallenge", "BlueGenius", "PurpleGenius", "GoldGenius",
            "GoldDonate", "DiamondDonate", "UltraDonate", "FastFight", "Melten"
        };

        private readonly Dictionary<int, GuildTaskData> allTaskDic = new Dictionary<int, GuildTaskData>();
        private GuildCommonSetting setting;
        private Dictionary<string, int> counts = new Dictionary<string, int>();

        public Dictionary<int, GuildTaskInfo> CurrentGuildTaskDic { get; set; }

        public List<GuildTaskInfo> FinishedGuildTaskList { get; set; }

        /// <summary>The ids of the tasks handed out today.</summary>
        public HashSet GuildTaskKeys { get; set; }

        public GuildTaskManager()
        {
            CurrentGuildTaskDic = new Dictionary<int, GuildTaskInfo>();
            FinishedGuildTaskList = new List<GuildTaskInfo>();
            GuildTaskKeys = new HashSet();
        }

        private int Count(string deed)
        {
            return counts.ContainsKey(deed) ? counts[deed] : 0;
        }

        public int MonsterKillNum { get { return Count("MonsterKill"); } set { counts["MonsterKill"] = value; } }

        public int GuildBossChallengeTimes { get { return Count("GuildBossChallenge"); } set { counts["GuildBossChallenge"] = value; } }

        public int BlueGeniusTimes { get { return Count("BlueGenius"); } set { counts["BlueGenius"] = value; } }

        public int PurpleGeniusTimes { get { return Count("PurpleGenius"); } set { counts["PurpleGenius"] = value; } }

        public int GoldGeniusTimes { get { return Count("GoldGenius"); } set { counts["GoldGenius"] = value; } }

        public int GoldDonateTimes { get { return Count("GoldDonate"); } }

        public int DiamondDonateTimes { get { return Count("DiamondDonate"); } }

        public int UltraDonateTimes { get { return Count("UltraDonate"); } }

        public int FastFightTimes { get { return Count("FastFight"); } set { counts["FastFight"] = value; } }

        public int MeltenTimes { get { return Count("Melten"); } set { counts["Melten"] = value; } }

        /// <summary>The diamonds a refresh of the tasks costs.</summary>
        public int GuildRefreshPrice { get { return setting.GuildRefreshPrice; } }

        /// <summary>How many guild tasks can be finished a day.</summary>
        public int GuildDailyTimes { get { return setting.GuildDailyTimes; } }

        /// <summary>A deed of the hero ("Data" event of its name, "num" in the table if more than one).</summary>
        public void DataEventHandler(string eventName, Hashtable data)
        {
            if (System.Array.IndexOf(Deeds, eventName) < 0)
                return;
            counts[eventName] = Count(eventName) + (data != null && data.ContainsKey("num") ? (int)data["num"] : 1);
            RefreshData();
            Save();
        }

        /// <summary>The server's new tasks (ids in "TaskIDs"), less those handed out today.</summary>
        public void HandlerRefreshTask(JsonData data)
        {
            CurrentGuildTaskDic.Clear();
            foreach (JsonData id in data["TaskIDs"])
            {
                if (GuildTaskKeys.Contains((int)id) || !allTaskDic.ContainsKey((int)id))
                    continue;
                GuildTaskKeys.Add((int)id);
                CurrentGuildTaskDic[(int)id] = new GuildTaskInfo(allTaskDic[(int)id]);
            }
            RefreshData();
            SaveTaskList();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GuildTaskRefresh");
        }

        /// <summary>A new day: no deed, no task yet.</summary>
        public void ResetGuildTask()
        {
            counts = new Dictionary<string, int>();
            CurrentGuildTaskDic.Clear();
            FinishedGuildTaskList.Clear();
            GuildTaskKeys.Clear();
            Save();
            SaveTaskList();
            AutoRefreshTask();
        }

        public void GetTaskData(GuildTaskInfo info)
        {
            info.CurrentValue = Count(info.TaskType);
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            setting = MonoSingleton<LocalData>.Instance.GuildCommonSettingList[0];
            allTaskDic.Clear();
            MonoSingleton<LocalData>.Instance.GuildTaskDataList.ForEach(t => allTaskDic[t.ID] = t);
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Data");
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += ResetGuildTask;
            Singleton<AccountManager>.Instance.ServerDataEvent += OnServerData;
        }

        /// <summary>Finishes a task that reached its target, within the day's limit.</summary>
        public void FinishTask(GuildTaskInfo info)
        {
            GetTaskData(info);
            if (info.CurrentValue < info.TargetValue || FinishedGuildTaskList.Count >= GuildDailyTimes)
                return;
            info.IsFinished = true;
            CurrentGuildTaskDic.Remove(info.ID);
            FinishedGuildTaskList.Add(info);
            Singleton<GuildDataManager>.Instance.MyGuildGoldNumber += info.RewardNum;
            Singleton<GuildDataManager>.Instance.SaveGuildCommonData();
            SaveTaskList();
            AutoRefreshTask();
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            counts = new Dictionary<string, int>();
            CurrentGuildTaskDic.Clear();
            FinishedGuildTaskList.Clear();
            GuildTaskKeys.Clear();
        }

        /// <summary>Pays the settings' diamonds for new tasks; the day's refreshes count one more.</summary>
        public void RefreshAllTask()
        {
            if (!RewardHelper.IsCostAvailable(UsedItemType.Diamond, GuildRefreshPrice, "刷新帮会任务",
                ChuJianDataLog.ConsumeChangeType.GuildTaskRefresh))
                return;
            Singleton<DailyDataManager>.Instance.GuildTaskRefreshTimes += 1;
            AskForTasks();
        }

        /// <summary>Gets new tasks for free when none is left to do today; the tasks there are now.</summary>
        public int AutoRefreshTask()
        {
            if (CurrentGuildTaskDic.Count == 0 && FinishedGuildTaskList.Count < GuildDailyTimes)
                AskForTasks();
            return CurrentGuildTaskDic.Count;
        }

        private void AskForTasks()
        {
            var data = new JsonData();
            data["HeroUUID"] = User.Me.CurHero.HeroUUID;
            data["Given"] = GuildTaskKeys.Count;
            MonoSingleton<ServerManager>.Instance.Send("refreshGuildTask", data, "refreshGuildTask");
        }

        public void RefreshData()
        {
            foreach (GuildTaskInfo info in CurrentGuildTaskDic.Values)
                GetTaskData(info);
        }

        public void Save()
        {
            LocalSaveDataManager.Instance.SaveHeroData("GuildTaskData", counts);
            ServerDataManager.Instance.SaveGuildTaskData(counts);
        }

        public void SaveTaskList()
        {
            var tasks = new List<GuildTaskInfo>(CurrentGuildTaskDic.Values);
            tasks.AddRange(FinishedGuildTaskList);
            LocalSaveDataManager.Instance.SaveHeroData("GuildTaskList", tasks);
            ServerDataManager.Instance.SaveGuildTaskList(tasks);
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            counts = LocalSaveDataManager.Instance.LoadHeroData<Dictionary<string, int>>("GuildTaskData") ?? counts;
        }

        [SingletonData("LoadData")]
        public void LoadTaskList()
        {
            SetTasks(LocalSaveDataManager.Instance.LoadHeroDataList<GuildTaskInfo>("GuildTaskList"));
        }

        public void LoadServer(JsonData data)
        {
            if (data.ContainsKey("GuildTaskData"))
                counts = JsonHelper.Deserialize<Dictionary<string, int>>(data["GuildTaskData"].ToJson());
        }

        public void LoadListFromServer(JsonData data)
        {
            if (data.ContainsKey("GuildTaskList"))
                SetTasks(JsonHelper.JsonToClasses<GuildTaskInfo>(data["GuildTaskList"].ToJson()));
        }

        private void SetTasks(List<GuildTaskInfo> tasks)
        {
            if (tasks == null)
                return;
            CurrentGuildTaskDic.Clear();
            FinishedGuildTaskList.Clear();
            GuildTaskKeys.Clear();
            foreach (GuildTaskInfo info in tasks)
            {
                GuildTaskKeys.Add(info.ID);
                if (info.IsFinished)
                    FinishedGuildTaskList.Add(info);
                else
                    CurrentGuildTaskDic[info.ID] = info;
            }
        }

        private void OnServerData(JsonData data)
        {
            LoadServer(data);
            LoadListFromServer(data);
            AutoRefreshTask();
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "refreshGuildTask")
                HandlerRefreshTask(data);
        }
    }
}
