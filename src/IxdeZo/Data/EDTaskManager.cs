using System.Collections;
using System.Collections.Generic;
using IxdeZo.Utils;
using LitJson;
using Org.BouncyCastle.Utilities.Collections;
using Swordfish.Lib.Util;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>What EDTaskManager keeps of the hero's tasks.</summary>
    public class EDTaskSaveData
    {
        public int TotalLiveness;
        public List<DailyTaskSaveData> DailyTaskList;
        public List<DailyTaskSaveData> AchievementTaskList;
        public List<DailyTaskSaveData> ChestTaskList;
    }

    /// <summary>
    /// Daily tasks, achievements and the liveness chests. The tasks count the data events they
    /// listen to; a claimed daily task adds its liveness, which opens the chests. The daily tasks
    /// and the chests start anew each day, the achievements never.
    /// </summary>
    [LuaCallCSharp]
    public class EDTaskManager : Singleton<EDTaskManager>
    {
        public EDTaskManager()
        {
            AllDailyTaskInfo = new List<DailyTaskInfo>();
            AllAchieveMentTaskInfo = new List<AchievementTaskInfo>();
            AllChestTaskInfo = new List<ChestTaskInfo>();
            CurrentDailyTaskList = new List<DailyTaskInfo>();
            CurrentAchivementTaskInfo = new List<AchievementTaskInfo>();
            CurrentChestTaskList = new List<ChestTaskInfo>();
            DailyTaskKeys = new HashSet();
            AchievementKeys = new HashSet();
        }

        /// <summary>The task types (data events) the daily tasks count.</summary>
        public HashSet DailyTaskKeys { get; set; }

        /// <summary>The task types (data events) the achievements count.</summary>
        public HashSet AchievementKeys { get; set; }

        //表格中的任务
        public List<DailyTaskInfo> AllDailyTaskInfo { get; set; }
        public List<AchievementTaskInfo> AllAchieveMentTaskInfo { get; set; }
        public List<ChestTaskInfo> AllChestTaskInfo { get; set; }

        //英雄当前的任务
        public List<DailyTaskInfo> CurrentDailyTaskList { get; set; }
        public List<AchievementTaskInfo> CurrentAchivementTaskInfo { get; set; }
        public List<ChestTaskInfo> CurrentChestTaskList { get; set; }

        /// <summary>The liveness of the daily tasks claimed today.</summary>
        public int TotalLiveness { get; set; }

        /// <summary>Whether a reward waits to be claimed, as RefreshData found.</summary>
        public bool NewFinishTask { get; set; }

        public int DailyAvailableNum
        {
            get { return CurrentDailyTaskList.FindAll(t => t.TaskState == ReceiveState.Available).Count; }
        }

        public int AchievementAvailableNum
        {
            get { return CurrentAchivementTaskInfo.FindAll(t => t.TaskState == ReceiveState.Available).Count; }
        }

        public List<BaseTaskInfo> CurrentSortedDailyTaskList
        {
            get
            {
                var theList = new List<BaseTaskInfo>(CurrentDailyTaskList);
                SortTaskList(theList);
                return theList;
            }
        }

        public List<BaseTaskInfo> CurrentSortedAchievementTaskList
        {
            get
            {
                var theList = new List<BaseTaskInfo>(CurrentAchivementTaskInfo);
                SortTaskList(theList);
                return theList;
            }
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            AllDailyTaskInfo.Clear();
            AllAchieveMentTaskInfo.Clear();
            AllChestTaskInfo.Clear();
            // Rows that repeat an ID add one more reward to the task of that ID.
            LocalData.Instance.DailyTaskDataList.ForEach(data => AddTask(AllDailyTaskInfo, data, () => new DailyTaskInfo(data)));
            LocalData.Instance.AchievementTaskDataList.ForEach(data => AddTask(AllAchieveMentTaskInfo, data, () => new AchievementTaskInfo(data)));
            LocalData.Instance.ChestTaskDataList.ForEach(data => AddTask(AllChestTaskInfo, data, () => new ChestTaskInfo(data)));
            AllDailyTaskInfo.ForEach(t => DailyTaskKeys.Add(t.TaskType));
            AllAchieveMentTaskInfo.ForEach(t => AchievementKeys.Add(t.TaskType));
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            CurrentAchivementTaskInfo = AllAchieveMentTaskInfo.ConvertAll(t => (AchievementTaskInfo)t.GetCopy());
            ResetDailyTask();
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<MessageManager>.Instance.AddListener(DataEventHandler, "Data");
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            MonoSingleton<ServerManager>.Instance.DailyCommonRefreshServer += ResetDailyTask;
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadServerSaveData;
            Singleton<AccountManager>.Instance.ResetEvent += RefreshDailyTask;
        }

        /// <summary>
        /// Each event of a task's type moves the unfinished tasks of that type one step on.
        /// </summary>
        public void DataEventHandler(string eventName, Hashtable eventTable)
        {
            bool isDaily = DailyTaskKeys.Contains(eventName);
            bool isAchievement = AchievementKeys.Contains(eventName);
            if (!isDaily && !isAchievement)
            {
                return;
            }
            if (isDaily)
            {
                CurrentDailyTaskList.ForEach(t => AddProgress(t, eventName));
            }
            if (isAchievement)
            {
                CurrentAchivementTaskInfo.ForEach(t => AddProgress(t, eventName));
            }
            RefreshData();
            Save();
        }

        public void RefreshData()
        {
            NewFinishTask = DailyAvailableNum > 0 || AchievementAvailableNum > 0
                || CurrentChestTaskList.Exists(t => t.TaskState == ReceiveState.Available);
        }

        /// <summary>
        /// Grants an available task's reward; a daily task adds its liveness too.
        /// </summary>
        public void ReceiveTask(BaseTaskInfo taskInfo)
        {
            if (taskInfo.TaskState != ReceiveState.Available)
            {
                return;
            }
            taskInfo.GetReward();
            var dailyTask = taskInfo as DailyTaskInfo;
            if (dailyTask != null)
            {
                TotalLiveness += dailyTask.LivenessNum;
            }
            RefreshData();
            Save();
        }

        private BaseTaskInfo receivingTask;

        /// <summary>
        /// Asks the server to grant the claim; its answer (receiveTask) claims the task.
        /// </summary>
        public void ReceiveTaskForServer(BaseTaskInfo taskInfo)
        {
            receivingTask = taskInfo;
            var data = new JsonData();
            data["HeroUUID"] = User.Me.CurHero.HeroUUID;
            data["TaskSource"] = taskInfo.TaskSource;
            data["TaskID"] = taskInfo.ID;
            MonoSingleton<ServerManager>.Instance.Send("receiveTask", data, "receiveTask");
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "receiveTask" && (bool)data["isSuccess"])
            {
                ReceiveTask(receivingTask);
            }
        }

        /// <summary>Available tasks first, then the unfinished, then the claimed; by ID within.</summary>
        public void SortTaskList(List<BaseTaskInfo> oldList)
        {
            oldList.Sort((a, b) =>
            {
                int order = SortOrder(a.TaskState).CompareTo(SortOrder(b.TaskState));
                return order != 0 ? order : a.ID.CompareTo(b.ID);
            });
        }

        /// <summary>
        /// The login answer tells whether a new day began since the last login.
        /// </summary>
        public void RefreshDailyTask(JsonData jsonData)
        {
            if ((bool)jsonData["needRefreshCommonData"])
            {
                ResetDailyTask();
            }
        }

        #region 本地数据序列化

        public void Save()
        {
            var saveData = new EDTaskSaveData
            {
                TotalLiveness = TotalLiveness,
                DailyTaskList = CurrentDailyTaskList.ConvertAll(t => t.GetDailyTaskSaveData()),
                AchievementTaskList = CurrentAchivementTaskInfo.ConvertAll(t => t.GetDailyTaskSaveData()),
                ChestTaskList = CurrentChestTaskList.ConvertAll(t => t.GetDailyTaskSaveData())
            };
            LocalSaveDataManager.Instance.SaveHeroData("EDTaskData", saveData);
            Singleton<ServerDataManager>.Instance.SaveEDTaskData(saveData);
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            var saveData = LocalSaveDataManager.Instance.LoadHeroData<EDTaskSaveData>("EDTaskData");
            if (saveData == null)
            {
                InitNewHeroData();
                return;
            }
            LoadSaveData(saveData);
        }

        /// <summary>The copy the server keeps (EDTaskData in its login answer), if any.</summary>
        public void LoadServerSaveData(JsonData jsonData)
        {
            if (((IDictionary)jsonData).Contains("EDTaskData"))
            {
                LoadSaveData(JsonHelper.Deserialize<EDTaskSaveData>(jsonData["EDTaskData"].ToJson()));
            }
        }

        #endregion

        #region 私有

        private static void AddTask<T>(List<T> theList, DailyTaskData data, System.Func<T> newTask) where T : DailyTaskInfo
        {
            T task = theList.Find(t => t.ID == data.ID);
            if (task != null)
            {
                task.AddReward(data);
            }
            else
            {
                theList.Add(newTask());
            }
        }

        private static void AddProgress(BaseTaskInfo task, string eventName)
        {
            if (task.TaskType == eventName && !task.IsCompleted)
            {
                task.CurrentValue += 1;
            }
        }

        private static int SortOrder(ReceiveState state)
        {
            switch (state)
            {
                case ReceiveState.Available:
                    return 0;
                case ReceiveState.NotAvailable:
                    return 1;
                default:
                    return 2;
            }
        }

        /// <summary>A new day: the table's daily tasks and chests again, and no liveness.</summary>
        private void ResetDailyTask()
        {
            CurrentDailyTaskList = AllDailyTaskInfo.ConvertAll(t => t.GetCopy());
            CurrentChestTaskList = AllChestTaskInfo.ConvertAll(t => (ChestTaskInfo)t.GetCopy());
            TotalLiveness = 0;
            RefreshData();
            Save();
        }

        /// <summary>
        /// The saved daily tasks are the day's; achievements and chests are the table's with their
        /// saved state.
        /// </summary>
        private void LoadSaveData(EDTaskSaveData saveData)
        {
            TotalLiveness = saveData.TotalLiveness;
            CurrentDailyTaskList = saveData.DailyTaskList.ConvertAll(t => new DailyTaskInfo(t));
            CurrentAchivementTaskInfo = AllAchieveMentTaskInfo.ConvertAll(t => (AchievementTaskInfo)t.GetCopy());
            CurrentChestTaskList = AllChestTaskInfo.ConvertAll(t => (ChestTaskInfo)t.GetCopy());
            saveData.AchievementTaskList.ForEach(s => CurrentAchivementTaskInfo.Find(t => t.ID == s.ID).LoadSaveData(s));
            saveData.ChestTaskList.ForEach(s => CurrentChestTaskList.Find(t => t.ID == s.ID).LoadSaveData(s));
            RefreshData();
        }

        #endregion
    }
}
