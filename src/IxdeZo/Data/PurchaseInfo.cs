namespace IxdeZo.Data
{
    /// <summary>
    /// A product of the game's store, bought through PurchaseManager: its purchase type
    /// (purchaseDiamond, purchaseMonthCard or purchaseUltraCard), the store's product ID and the
    /// price.
    /// </summary>
    public class PurchaseInfo : PurchaseBaseInfo
    {
        public PurchaseInfo(string purchaseType, string productID, int price)
        {
            PurchaseType = purchaseType;
            ProductID = productID;
            Price = price;
        }
    }
}
