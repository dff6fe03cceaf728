/*
 * Models one reward task built from a table row, with a target from the row, a current value
 * written from outside, and a reward list that starts with the row's single reward. Completion is
 * derived by comparing current against target. GetReward pays out at most once per task. Only the
 * received flag goes through EDActivitySaveData, so the current value has to be set again after
 * loading. ThisTaskCompleteType folds both flags into one of three display states.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using System;
using UnityEngine;
using XLua;
using IxdeZo.Utils;
using IxdeZo.UI;
using IxdeZo.Data;
using FensaVel.UI;

namespace IxdeZo.Data
{
    /// <summary>
    /// State of a task as reported by ThisTaskCompleteType, with the claimed state taking
    /// precedence over completion.
    /// </summary>
    public enum TaskCompleteType
    {
        Received,
        Complete,
        Uncomplete,
    }

    /// <summary>
    /// 活动信息基类
    /// </summary>
    [LuaCallCSharp(XLua.GenFlag.No)][Hotfix(XLua.HotfixFlag.Stateless)]
    public class BaseActivityInfo
    {
        private int id;//活动编号
        /// <summary>
        /// 任务来源
        /// </summary>
        protected string activitySource = "普通任务";
        private string activityName;//活动名
        private ObscuredInt targetValue;//目标值，由表格获得
        private ObscuredInt currentValue;//当前值
        private List<CommonRewardData> rewardList;//奖励列表
        private ObscuredBool isReceived = false;//是否已领取

        public BaseActivityInfo()
        { }

        /// <summary>
        /// Enum.Parse throws if the row's RewardType string does not name a CommonRewardType
        /// member. Further rows with the same ID are appended to RewardList by the caller.
        /// </summary>
        public BaseActivityInfo(EDActivityData data)
        {
            RewardList = new List<CommonRewardData>();
            ID = data.ID;
            ActivityName = data.ActivityName;
            TargetValue = data.TargetValue;
            var rewardData = new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType),
                data.RewardType), data.RewardID, data.RewardNum);
            RewardList.Add(rewardData);
        }

        public int ID { get { return id; } set { id = value; } }

        public ObscuredInt TargetValue { get { return targetValue; } set { targetValue = value; } }

        public virtual string ActivitySource { get { return activitySource; } }

        public string ActivityName { get { return activityName; } set { activityName = value; } }

        public virtual ObscuredInt CurrentValue { get { return currentValue; } set { currentValue = value; } }

        public virtual List<CommonRewardData> RewardList { get { return rewardList; } set { rewardList = value; } }

        /// <summary>
        /// Reached as soon as the current value equals the target, e.g. current 30 against target
        /// 30 is complete.
        /// </summary>
        public virtual ObscuredBool IsCompleted { get { return CurrentValue >= TargetValue; } }

        public virtual ObscuredBool IsReceived { get { return isReceived; } set { isReceived = value; } }

        public virtual void GetReward()
        {
            if (IsCompleted && !IsReceived)
            {
                // The flag is set before any reward is granted, so a second call that arrives
                // during the payout fails the guard above and cannot pay twice.
                IsReceived = true;
                RewardList.ForEach(item =>
                {
                    RewardHelper.GetReward(item, RewardSourceType.Task);
                });
                // The log label is built from the virtual ActivitySource, so a subclass overriding
                // that property changes the text without overriding this method.
                RewardHelper.RewardFigureOut("领取" + ActivitySource, RewardList,
                    ChuJianDataLog.ChangeType.FinishActivity);
                RewardHelper.ShowCommonRewardPopup(RewardList);
            }
        }

        /// <summary>
        /// A claimed task reports Received even though it is also complete; Complete means reached
        /// but not yet claimed.
        /// </summary>
        public TaskCompleteType ThisTaskCompleteType
        {
            get
            {
                if (IsReceived)
                {
                    return TaskCompleteType.Received;
                }
                else if (!IsReceived && IsCompleted)
                {
                    return TaskCompleteType.Complete;
                }
                else
                {
                    return TaskCompleteType.Uncomplete;
                }
            }
        }

        /// <summary>
        /// Only the ID and the claimed flag are written; the progress value is rebuilt from live
        /// game state instead.
        /// </summary>
        public virtual EDActivitySaveData GetSaveData()
        {
            var data = new EDActivitySaveData();
            data.ID = ID;
            data.IsReceived = IsReceived;
            return data;
        }

        /// <summary>
        /// Restores just the claimed flag; the caller matches the record to this task by ID.
        /// </summary>
        public virtual void RefreshActivity(EDActivitySaveData data)
        {
            IsReceived = data.IsReceived;
        }

        public virtual void SetActivitySource(string activitySource)
        {
            this.activitySource = activitySource;
        }
    }
}
