using System.Collections;
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Utils;

/// <summary>
/// 每日充值页：列出每档奖励，有已达成未领取的档位时可领取（领取最前的一档），充值或领取后刷新
/// </summary>
public class DailyDiamondPageUI : ActivityListPageUI
{
    public override void EventHandler(string type, Hashtable data)
    {
        // A purchase adds to the day's total and a claim receives an entry: both change the page.
        if (type == "purchaseDiamond" || type == "purchaseMonthCard" || type == "purchaseUltraCard" || type == "GetActivityReward")
        {
            RefreshActivity();
        }
    }

    protected override IEnumerable<BaseActivityInfo> Entries
    {
        get { return Singleton<PurchaseActivityManager>.Instance.DailyDiamondList.Values; }
    }
}
