using System.Collections;
using System.Collections.Generic;
using IxdeZo.Utils;
using LitJson;
using Org.BouncyCastle.Utilities.Collections;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>What WeeklyActivityManager keeps: the week's version and its tasks.</summary>
    public class WeeklyActivitySaveData
    {
        public int WeeklyActivityVersion;
        public List<WeeklyTaskSaveData> TaskList;
    }

    /// <summary>
    /// The weekly tasks. They count the data events they listen to and start anew with each new
    /// week, which the server announces by a higher weeklyActivityVersion in its login answer.
    /// </summary>
    [LuaCallCSharp]
    public class WeeklyActivityManager : Singleton<WeeklyActivityManager>
    {
        public WeeklyActivityManager()
        {
            AllWeeklyTaskInfo = new List<WeeklyActivityInfo>();
            CurrentWeeklyTaskList = new List<WeeklyActivityInfo>();
            WeeklyActivityKeys = new HashSet();
        }

        /// <summary>The task types (data events) the weekly tasks count.</summary>
        public HashSet WeeklyActivityKeys { get; set; }

        public int WeeklyActivityVersion { get; set; }

        public List<WeeklyActivityInfo> AllWeeklyTaskInfo { get; set; }

        public List<WeeklyActivityInfo> CurrentWeeklyTaskList { get; set; }

        public bool HasNewWeeklyTask
        {
            get { return CurrentWeeklyTaskList.Exists(t => t.TaskState == ReceiveState.Available); }
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            AllWeeklyTaskInfo.Clear();
            foreach (WeeklyActivityData data in LocalData.Instance.WeeklyActivityDataList)
            {
                WeeklyActivityInfo task = AllWeeklyTaskInfo.Find(t => t.ID == data.ID);
                if (task != null)
                {
                    task.AddWeeklyTaskInfo(data);
                }
                else
                {
                    AllWeeklyTaskInfo.Add(new WeeklyActivityInfo(data));
                }
            }
            AllWeeklyTaskInfo.ForEach(t => WeeklyActivityKeys.Add(t.TaskType));
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            GoResetWeeklyTask();
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<MessageManager>.Instance.AddListener(EventHandler, "Data");
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadFromServer;
        }

        private void EventHandler(string key, Hashtable hash)
        {
            if (!WeeklyActivityKeys.Contains(key))
            {
                return;
            }
            CurrentWeeklyTaskList.ForEach(t => t.GetData(hash, key));
            Save();
        }

        /// <summary>A new week: the table's tasks again.</summary>
        public void GoResetWeeklyTask()
        {
            CurrentWeeklyTaskList = AllWeeklyTaskInfo.ConvertAll(t => t.GetCopy());
            Save();
        }

        public void ReceiveTask(BaseTaskInfo task)
        {
            if (task.TaskState != ReceiveState.Available)
            {
                return;
            }
            task.GetReward();
            Save();
        }

        public void Save()
        {
            var saveData = new WeeklyActivitySaveData
            {
                WeeklyActivityVersion = WeeklyActivityVersion,
                TaskList = CurrentWeeklyTaskList.ConvertAll(t => t.GetSaveData())
            };
            LocalSaveDataManager.Instance.SaveHeroData("WeeklyActivityData", saveData);
            Singleton<ServerDataManager>.Instance.SaveWeeklyActivityData(saveData);
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            var saveData = LocalSaveDataManager.Instance.LoadHeroData<WeeklyActivitySaveData>("WeeklyActivityData");
            if (saveData == null)
            {
                GoResetWeeklyTask();
                return;
            }
            LoadSaveData(saveData);
        }

        /// <summary>
        /// The login answer: the copy the server keeps (WeeklyActivityData), then the week's
        /// version; a higher one than the hero's starts the new week.
        /// </summary>
        public void LoadFromServer(JsonData jd)
        {
            if (((IDictionary)jd).Contains("WeeklyActivityData"))
            {
                LoadSaveData(JsonHelper.Deserialize<WeeklyActivitySaveData>(jd["WeeklyActivityData"].ToJson()));
            }
            if (((IDictionary)jd).Contains("weeklyActivityVersion") && (int)jd["weeklyActivityVersion"] > WeeklyActivityVersion)
            {
                WeeklyActivityVersion = (int)jd["weeklyActivityVersion"];
                GoResetWeeklyTask();
            }
        }

        /// <summary>The table's tasks with their saved state; every saved ID must be in the table.</summary>
        private void LoadSaveData(WeeklyActivitySaveData saveData)
        {
            WeeklyActivityVersion = saveData.WeeklyActivityVersion;
            CurrentWeeklyTaskList = AllWeeklyTaskInfo.ConvertAll(t => t.GetCopy());
            saveData.TaskList.ForEach(s => CurrentWeeklyTaskList.Find(t => t.ID == s.ID).LoadData(s));
        }
    }
}
