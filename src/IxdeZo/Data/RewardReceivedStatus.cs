/*
 * Says whether a reward is unclaimed or claimed; unlike ReceiveState, it has no not-yet-reachable
 * state.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 奖励物品的领取状态
    /// </summary>
    public enum RewardReceivedStatus
    {
        Unreceived,
        Received
    }
}
