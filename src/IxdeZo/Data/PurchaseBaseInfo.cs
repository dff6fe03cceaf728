/*
 * Holds the shared fields of a purchasable product: ID, type, price, store product ID, texts and a
 * success callback. Price is what EventHandler adds to the promotion totals.
 */
namespace IxdeZo.Data
{
    using CodeStage.AntiCheat.ObscuredTypes;

    public abstract class PurchaseBaseInfo
    {
        public int PurchaseID;
        public string PurchaseType;
        public ObscuredInt Price;
        public ObscuredInt PurchaseTimes;
        public string ProductID;
        public PurchaseManager.PurchaseCallBackHandler PurchaseSuccessCallBack;
        public string ProductName;
        public string ProductDescribe;

        protected PurchaseBaseInfo()
        {
        }

        /// <summary>
        /// Runs the callback only when one is set, so a product without a handler completes
        /// silently.
        /// </summary>
        public virtual void PurchaseSuccess()
        {
            if (this.PurchaseSuccessCallBack != null)
            {
                this.PurchaseSuccessCallBack();
            }
        }

        public virtual ObscuredInt RewardDiamond { get; set; }
    }
}
