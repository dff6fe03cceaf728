using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// A row of the task tables (daily tasks, achievements, liveness chests). Rows that share an
    /// ID are one task with one more reward each.
    /// </summary>
    public class DailyTaskData
    {
        public int ID;
        public string TaskType;
        public int TargetValue;
        public int LivenessNum;
        public string TaskIcon;
        public string RewardType;
        public int RewardID;
        public int RewardNum;
    }

    /// <summary>What is kept of a task: its progress and whether it is claimed.</summary>
    public class DailyTaskSaveData
    {
        public int ID;
        public int CurrentValue;
        public bool IsReceived;
    }

    /// <summary>
    /// 每日任务: claiming it adds its liveness to the day's total. The day's tasks are copies of
    /// the table's (GetCopy), made anew each day.
    /// </summary>
    [LuaCallCSharp]
    public class DailyTaskInfo : BaseTaskInfo
    {
        public DailyTaskInfo(DailyTaskData data)
        {
            taskSource = "每日任务";
            ID = data.ID;
            TaskType = data.TaskType;
            targetValue = data.TargetValue;
            LivenessNum = data.LivenessNum;
            TaskIconString = data.TaskIcon;
            AddReward(data);
        }

        /// <summary>
        /// The saved task, rebuilt on the table's task of its ID (which must exist).
        /// </summary>
        public DailyTaskInfo(DailyTaskSaveData saveData)
        {
            DailyTaskInfo task = Singleton<EDTaskManager>.Instance.AllDailyTaskInfo.Find(t => t.ID == saveData.ID);
            taskSource = task.taskSource;
            ID = task.ID;
            TaskType = task.TaskType;
            targetValue = task.targetValue;
            LivenessNum = task.LivenessNum;
            TaskIconString = task.TaskIconString;
            rewardList = task.rewardList;
            LoadSaveData(saveData);
        }

        public ObscuredInt LivenessNum { get; private set; }

        public string TaskIconString { get; private set; }

        public void AddReward(DailyTaskData data)
        {
            rewardList.Add(MakeReward(data.RewardType, data.RewardID, data.RewardNum));
        }

        /// <summary>A task of the same kind and progress; the reward list is shared.</summary>
        public DailyTaskInfo GetCopy()
        {
            return (DailyTaskInfo)MemberwiseClone();
        }

        public DailyTaskSaveData GetDailyTaskSaveData()
        {
            return new DailyTaskSaveData { ID = ID, CurrentValue = CurrentValue, IsReceived = IsReceived };
        }

        public void LoadSaveData(DailyTaskSaveData saveData)
        {
            CurrentValue = saveData.CurrentValue;
            IsReceived = saveData.IsReceived;
        }
    }

    /// <summary>成就: a task of the same rows that is never refreshed.</summary>
    public class AchievementTaskInfo : DailyTaskInfo
    {
        public AchievementTaskInfo(DailyTaskData data) : base(data)
        {
            taskSource = "成就";
        }
    }

    /// <summary>
    /// 活跃度宝箱: reached when the day's total liveness reaches its target.
    /// </summary>
    public class ChestTaskInfo : DailyTaskInfo
    {
        public ChestTaskInfo(DailyTaskData data) : base(data)
        {
            taskSource = "活跃度宝箱";
        }

        public override bool IsCompleted
        {
            get { return Singleton<EDTaskManager>.Instance.TotalLiveness >= TargetValue; }
        }
    }
}
