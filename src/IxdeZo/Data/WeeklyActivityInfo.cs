using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// A row of the weekly table: one level of a weekly task. Rows that share an ID and level add
    /// one more reward to that level.
    /// </summary>
    public class WeeklyActivityData
    {
        public int ID;
        public int Level;
        public string TaskType;
        public int TargetValue;
        public string Describe;
        public string RewardType;
        public int RewardID;
        public int RewardNum;
    }

    /// <summary>What is kept of a weekly task.</summary>
    public class WeeklyTaskSaveData
    {
        public int ID;
        public int CurrentLevel;
        public int CurrentValue;
        public bool IsReceived;
    }

    /// <summary>
    /// 周常任务: a task of several levels, each with its own target, reward and text. The count
    /// goes on across the levels; a claim opens the next level, and the last one ends the task.
    /// </summary>
    [LuaCallCSharp]
    public class WeeklyActivityInfo : BaseTaskInfo
    {
        public WeeklyActivityInfo(WeeklyActivityData dataInfo)
        {
            taskSource = "周常任务";
            ID = dataInfo.ID;
            TaskType = dataInfo.TaskType;
            CurrentLevel = 1;
            TargetValueDic = new Dictionary<int, int>();
            RewardDic = new Dictionary<int, List<CommonRewardData>>();
            DescribeDic = new Dictionary<int, string>();
            AddWeeklyTaskInfo(dataInfo);
        }

        public Dictionary<int, int> TargetValueDic { get; set; }

        public Dictionary<int, List<CommonRewardData>> RewardDic { get; set; }

        public Dictionary<int, string> DescribeDic { get; set; }

        public ObscuredInt CurrentLevel { get; private set; }

        public int MaxLevel { get { return TargetValueDic.Count; } }

        public override ObscuredInt TargetValue { get { return TargetValueDic[CurrentLevel]; } }

        public override List<CommonRewardData> RewardList { get { return RewardDic[CurrentLevel]; } }

        public string TaskDescribe { get { return DescribeDic[CurrentLevel]; } }

        public void AddWeeklyTaskInfo(WeeklyActivityData dataInfo)
        {
            TargetValueDic[dataInfo.Level] = dataInfo.TargetValue;
            DescribeDic[dataInfo.Level] = dataInfo.Describe;
            if (!RewardDic.ContainsKey(dataInfo.Level))
            {
                RewardDic[dataInfo.Level] = new List<CommonRewardData>();
            }
            RewardDic[dataInfo.Level].Add(MakeReward(dataInfo.RewardType, dataInfo.RewardID, dataInfo.RewardNum));
        }

        /// <summary>
        /// Data of the kind luaclasskey reached the task: it counts lua_a when that is a number,
        /// else one.
        /// </summary>
        public void GetData(object lua_a, string luaclasskey)
        {
            if (luaclasskey != TaskType || IsReceived)
            {
                return;
            }
            bool isNumber = lua_a is IConvertible && !(lua_a is string);
            CurrentValue += isNumber ? Convert.ToInt32(lua_a) : 1;
        }

        public override void FinishTask()
        {
            if (CurrentLevel < MaxLevel)
            {
                CurrentLevel++;
            }
            else
            {
                IsReceived = true;
            }
        }

        /// <summary>A task of the same levels and progress; the dictionaries are shared.</summary>
        public WeeklyActivityInfo GetCopy()
        {
            return (WeeklyActivityInfo)MemberwiseClone();
        }

        public WeeklyTaskSaveData GetSaveData()
        {
            return new WeeklyTaskSaveData { ID = ID, CurrentLevel = CurrentLevel, CurrentValue = CurrentValue, IsReceived = IsReceived };
        }

        public void LoadData(WeeklyTaskSaveData saveData)
        {
            CurrentLevel = saveData.CurrentLevel;
            CurrentValue = saveData.CurrentValue;
            IsReceived = saveData.IsReceived;
        }
    }
}
