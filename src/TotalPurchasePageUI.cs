using System.Collections;
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Utils;

/// <summary>
/// 累计充值页：列出每档奖励，有已达成未领取的档位时可领取（领取最前的一档），充值或领取后刷新
/// </summary>
public class TotalPurchasePageUI : ActivityListPageUI
{
    public override void EventHandler(string eventName, Hashtable data)
    {
        // A purchase adds to the total and a claim receives an entry: both change the page.
        if (eventName == "purchaseDiamond" || eventName == "purchaseMonthCard" || eventName == "purchaseUltraCard" || eventName == "GetActivityReward")
        {
            RefreshActivity();
        }
    }

    protected override IEnumerable<BaseActivityInfo> Entries
    {
        get { return Singleton<TimeLimitedGiftManager>.Instance.AllPurchaseInfo.Values; }
    }
}
