using Billing;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// Buys products through the store's billing. A paid product gives its RewardDiamond, runs its
    /// success callback and casts its purchase event (PurchaseType: purchaseDiamond, purchaseMonthCard,
    /// purchaseUltraCard) on "Data", the product as newValue.
    /// </summary>
    public class PurchaseManager : Singleton<PurchaseManager>
    {
        public delegate void PurchaseCallBackHandler();

        public bool Purchase(PurchaseBaseInfo info)
        {
            if (!Store.Service.Pay(info.ProductID, info.Price))
            {
                MessageHelper.ShowShortMessage("支付未完成");
                return false;
            }
            info.PurchaseSuccess();
            if (info.RewardDiamond > 0)
                RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Diamond, info.RewardDiamond), RewardSourceType.Other);
            Singleton<MessageManager>.Instance.CastEvent("Data", null, info, info.PurchaseType);
            return true;
        }
    }
}
