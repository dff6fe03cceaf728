/*
 * Holds a limited-time double activity's time window and its diamond plate page. The window check
 * compares local time with both parsed times. The page returns its reward with HasReceived set
 * from its receive status.
 */
using System;
using System.Globalization;

namespace IxdeZo.Data
{
    /// <summary>
    /// 限时双倍活动：活动时间和各页数据
    /// </summary>
    public class DoubleActivityInfo
    {
        /// <summary>开始时间 yyyy-MM-dd HH:mm:ss</summary>
        public string BeginTime;

        /// <summary>结束时间 yyyy-MM-dd HH:mm:ss</summary>
        public string EndTime;

        /// <summary>钻石转盘页</summary>
        public DoubleActivityPageInfo DiamondPlatePage;

        /// <summary>
        /// 当前是否在活动时间内
        /// </summary>
        public bool CheckActivityInTime()
        {
            DateTime now = DateTime.Now;
            // BeginTime is inclusive and EndTime exclusive, so at exactly EndTime the activity is
            // over. Both strings are parsed again on every call.
            return now >= DateTime.Parse(BeginTime, CultureInfo.InvariantCulture) && now < DateTime.Parse(EndTime, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// 双倍活动的一页：奖励和领取状态
    /// </summary>
    public class DoubleActivityPageInfo
    {
        public CommonReward Reward;

        public DoubleRewardReceiveStatus ReceiveStatus;

        public CommonReward GetCommonReward()
        {
            // Writes the flag onto the stored Reward object itself, so every holder of that reward
            // sees the change.
            Reward.HasReceived = ReceiveStatus == DoubleRewardReceiveStatus.Received;
            return Reward;
        }

        public bool GetRewardReceivedStatus(DoubleRewardReceiveStatus status)
        {
            return ReceiveStatus == status;
        }
    }
}
