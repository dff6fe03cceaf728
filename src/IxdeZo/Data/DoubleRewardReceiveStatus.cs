/*
 * The two receive states of a double activity reward.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 双倍活动奖励的领取状态
    /// </summary>
    public enum DoubleRewardReceiveStatus
    {
        Unreceived,
        Received
    }
}
