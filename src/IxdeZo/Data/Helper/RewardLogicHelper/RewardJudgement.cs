using System;
using System.Collections.Generic;

namespace IxdeZo.Data.Helper.RewardLogicHelper
{
    /// <summary>
    /// 把奖励条目判定为可显示、可发放的奖励数据
    /// </summary>
    public static class RewardJudgement
    {
        public static CommonRewardJudgeData GetCommonRewardData(CommonReward reward)
        {
            var data = new CommonRewardJudgeData();
            foreach (CommonRewardEntry entry in reward.RewardList)
            {
                var type = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), entry.Type);
                data.CommonRewardList.Add(RewardHelper.GetCommonReward(type, entry.ID, entry.Num));
            }
            return data;
        }
    }

    public class CommonRewardJudgeData
    {
        public List<CommonRewardData> CommonRewardList = new List<CommonRewardData>();
    }
}
