// Stand-in for the app store's billing (in-app purchases), which can't be had here: no payment is
// ever made, so every purchase answers unpaid.
namespace Billing
{
    public interface IBillingService
    {
        /// <summary>Asks the player to pay for the product; true when it is paid.</summary>
        bool Pay(string productId, int price);
    }

    public static class Store
    {
        /// <summary>The billing the game pays through; only the tests can put another in.</summary>
        public static IBillingService Service { get; internal set; } = new UnpaidBilling();
    }

    internal class UnpaidBilling : IBillingService
    {
        public bool Pay(string productId, int price)
        {
            return false;
        }
    }
}
