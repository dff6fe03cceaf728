/*
 * Turns each entry of a reward into display data through RewardHelper and gives every item the
 * reward's single received flag. The items are collected in entry order.
 */
using System;
using System.Collections.Generic;

namespace IxdeZo.Data.Helper.RewardLogicHelper
{
    /// <summary>
    /// 把奖励条目判定为可显示、可发放的奖励数据，并带上领取状态
    /// </summary>
    public static class RewardJudgement
    {
        public static CommonRewardJudgeData GetCommonRewardData(CommonReward reward)
        {
            var data = new CommonRewardJudgeData();
            foreach (CommonRewardEntry entry in reward.RewardList)
            {
                // Type must name a CommonRewardType member exactly, or Enum.Parse throws and no
                // result is returned.
                var type = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), entry.Type);
                CommonRewardData rewardData = RewardHelper.GetCommonReward(type, entry.ID, entry.Num);
                // Received state belongs to the whole reward, so all its items share it.
                rewardData.ReceiveInfo.hasReceived = reward.HasReceived;
                rewardData.ReceiveInfo.receiveStatus = reward.HasReceived ? RewardReceivedStatus.Received : RewardReceivedStatus.Unreceived;
                data.CommonRewardList.Add(rewardData);
            }
            return data;
        }
    }

    public class CommonRewardJudgeData
    {
        public List<CommonRewardData> CommonRewardList = new List<CommonRewardData>();
    }
}
