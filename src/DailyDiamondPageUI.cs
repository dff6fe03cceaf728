using System.Collections;
using System.Linq;
using IxdeZo.Data;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;

/// <summary>
/// 每日充值页：列出每档奖励，有已达成未领取的档位时可领取（领取最前的一档），充值或领取后刷新
/// </summary>
public class DailyDiamondPageUI : BaseContentUI
{
    public void Awake()
    {
        Register("Data");
        GetReward_button.onClick.Add(new EventDelegate(() => Singleton<EDActivityManager>.Instance.GetReward(Claimable)));
    }

    public void OnDestroy()
    {
        Obsolete();
    }

    public override void EventHandler(string type, Hashtable data)
    {
        // A purchase adds to the day's total and a claim receives an entry: both change the page.
        if (type == "purchaseDiamond" || type == "purchaseMonthCard" || type == "purchaseUltraCard" || type == "GetActivityReward")
        {
            RefreshActivity();
        }
    }

    public override void LoadContent()
    {
        RefreshActivity();
    }

    public override void RefreshUI()
    {
        base.RefreshUI();
        RefreshActivity();
    }

    public void RefreshActivity()
    {
        ClearUIGrid(UIDef.BaseRewardItemPrefab);
        foreach (DailyDiamondActivityInfo entry in Singleton<PurchaseActivityManager>.Instance.DailyDiamondList.Values)
            entry.RewardList.ForEach(reward => AddRewardItem(reward, entry.IsReceived));
        targetGrid.Reposition();
        GetReward_button.isEnabled = Claimable != null;
    }

    private BaseActivityInfo Claimable
    {
        get { return Singleton<PurchaseActivityManager>.Instance.DailyDiamondList.Values.FirstOrDefault(t => t.ThisTaskCompleteType == TaskCompleteType.Complete); }
    }
}
