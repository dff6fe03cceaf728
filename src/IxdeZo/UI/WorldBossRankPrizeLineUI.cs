/*
 * Fills one rank prize line with the rank range and its reward, scaling the reward number by the
 * level passed in.
 */
using System;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 世界Boss排名奖励的一行：名次范围及其奖励，奖励数量乘以Boss等级
    /// </summary>
    public class WorldBossRankPrizeLineUI : MonoBehaviour
    {
        public UILabel rank_label;
        public UILabel prize_label;

        public void Init(WorldBossRankRewardData config, int level)
        {
            // Min 3 and max 3 show "3"; min 4 and max 10 show "4-10".
            rank_label.text = config.MinRank == config.MaxRank ? config.MinRank.ToString() : config.MinRank + "-" + config.MaxRank;
            // RewardNum 50 at level 3 gives 150. A RewardType string that names no
            // CommonRewardType member makes Enum.Parse throw ArgumentException.
            var reward = new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), config.RewardType), config.RewardID, config.RewardNum * level);
            prize_label.text = reward.Type + " x" + reward.Num;
        }
    }
}
