/*
 * Holds a reward as the server sends it: a list of entries, each naming a CommonRewardType as text
 * with an ID and a count, plus a flag for whether the reward was received.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 一份奖励，如服务器所发：若干条 类型（CommonRewardType 名）、ID、数量
    /// </summary>
    public class CommonReward
    {
        public List<CommonRewardEntry> RewardList = new List<CommonRewardEntry>();

        /// <summary>已领取：判定出的奖励数据带上领取状态</summary>
        public bool HasReceived;
    }

    public class CommonRewardEntry
    {
        public string Type;
        public int ID;
        public int Num;
    }
}
