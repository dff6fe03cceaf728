using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// 任务信息基类: a task counts the data events of its TaskType up to a target, and its reward
    /// is claimed once it is reached. What a claim finishes is up to the task (FinishTask).
    /// </summary>
    [LuaCallCSharp]
    public class BaseTaskInfo
    {
        /// <summary>
        /// 任务来源
        /// </summary>
        protected string taskSource = "普通任务";
        protected ObscuredInt targetValue;
        protected List<CommonRewardData> rewardList = new List<CommonRewardData>();

        public int ID { get; set; }

        /// <summary>The data event (channel "Data") the task counts.</summary>
        public string TaskType { get; set; }

        public virtual string TaskSource { get { return taskSource; } }

        public virtual ObscuredInt TargetValue { get { return targetValue; } }

        public ObscuredInt CurrentValue { get; set; }

        public virtual List<CommonRewardData> RewardList { get { return rewardList; } }

        public bool IsReceived { get; set; }

        public virtual bool IsCompleted { get { return CurrentValue >= TargetValue; } }

        /// <summary>A claimed task is Received even though it is also complete.</summary>
        public ReceiveState TaskState
        {
            get
            {
                if (IsReceived)
                {
                    return ReceiveState.Received;
                }
                return IsCompleted ? ReceiveState.Available : ReceiveState.NotAvailable;
            }
        }

        /// <summary>The claim is done: the task is received.</summary>
        public virtual void FinishTask()
        {
            IsReceived = true;
        }

        /// <summary>
        /// Grants the reward of an available task. The task is finished before the payout, so a
        /// second call finds it no longer available and cannot pay twice.
        /// </summary>
        public void GetReward()
        {
            if (TaskState != ReceiveState.Available)
            {
                return;
            }
            List<CommonRewardData> rewards = RewardList;
            FinishTask();
            RewardHelper.GetReward(rewards, RewardSourceType.Task);
            RewardHelper.RewardFigureOut("领取" + TaskSource, rewards, ChuJianDataLog.ChangeType.FinishActivity);
            RewardHelper.ShowCommonRewardPopup(rewards);
        }

        protected static CommonRewardData MakeReward(string rewardType, int rewardID, int rewardNum)
        {
            return new CommonRewardData((CommonRewardType)System.Enum.Parse(typeof(CommonRewardType), rewardType), rewardID, rewardNum);
        }
    }
}
