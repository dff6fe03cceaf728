/*
 * Lists the first-purchase rewards and lets the player claim them. It calls Register with "Data"
 * in Awake and Obsolete in OnDestroy. It rebuilds itself whenever one of the four purchase or
 * claim events arrives.
 */
using System.Collections;
using IxdeZo.Data;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;

namespace IxdeZo.UI
{
    /// <summary>
    /// 首充页：首充礼包的奖励，账号已充值且尚未领取时可领取，充值或领取后刷新
    /// </summary>
    public class FirstBuyPageUI : BaseContentUI
    {
        public override void EventHandler(string eventName, Hashtable table)
        {
            if (eventName == "purchaseDiamond" || eventName == "purchaseMonthCard" || eventName == "purchaseUltraCard" || eventName == "GetFirstBuyReward")
            {
                RefreshUI();
            }
        }

        public void Awake()
        {
            Register("Data");
            // The click only asks the activity manager to claim; the page redraws later, when
            // EventHandler receives "GetFirstBuyReward".
            GetReward_button.onClick.Add(new EventDelegate(() => Singleton<EDActivityManager>.Instance.GetFristBuyReward()));
        }

        public void OnDestroy()
        {
            Obsolete();
        }

        public override void LoadContent()
        {
            RefreshUI();
        }

        public override void RefreshUI()
        {
            EDActivityManager activities = Singleton<EDActivityManager>.Instance;
            ClearUIGrid(UIDef.BaseRewardItemPrefab);
            // Every reward item is passed the claimed flag. The button stays off until claimable:
            // with CurrentMoney at 0 it is disabled even though nothing has been claimed.
            activities.FirstBuyRewardList.ForEach(reward => AddRewardItem(reward, activities.IsFirstBuyGet));
            base.RefreshUI();
            // The money the account has paid comes from the server's privilege data.
            GetReward_button.isEnabled = !activities.IsFirstBuyGet && Singleton<PrivilegeManager>.Instance.CurrentMoney > 0;
        }
    }
}
