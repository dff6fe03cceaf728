/*
 * Lists the login-reward tiers from the gift manager's login table and rebuilds the page after
 * each claim event.
 */
using System.Collections;
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Utils;

/// <summary>
/// 累计登录页：列出每档奖励，有已达成未领取的档位时可领取（领取最前的一档），领取后刷新
/// </summary>
public class TotalLoginPageUI : ActivityListPageUI
{
    public override void EventHandler(string eventName, Hashtable data)
    {
        // Any other event name, including the purchase events, leaves this page as it is.
        if (eventName == "GetActivityReward")
        {
            RefreshActivity();
        }
    }

    protected override IEnumerable<BaseActivityInfo> Entries
    {
        get { return Singleton<TimeLimitedGiftManager>.Instance.AllLoginInfo.Values; }
    }
}
