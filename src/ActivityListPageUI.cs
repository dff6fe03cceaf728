/*
 * Builds a reward list from the Entries a subclass supplies. Each load or refresh clears the
 * grid's reward cells and adds one cell per reward of every entry, marking a cell received when
 * its entry is received. The claim button is enabled only while some entry is complete.
 */
using System.Collections.Generic;
using System.Linq;
using IxdeZo.Data;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;

/// <summary>
/// 活动档位页基类：列出每档奖励，有已达成未领取的档位时可领取（领取最前的一档），相关消息后刷新
/// </summary>
public abstract class ActivityListPageUI : BaseContentUI
{
    /// <summary>
    /// 页面列出的活动档位
    /// </summary>
    protected abstract IEnumerable<BaseActivityInfo> Entries { get; }

    public void Awake()
    {
        Register("Data");
        // Claimable is read when the button is clicked, not in Awake, so the claim goes to
        // whichever entry is first complete at that moment.
        GetReward_button.onClick.Add(new EventDelegate(() => Singleton<EDActivityManager>.Instance.GetReward(Claimable)));
    }

    public void OnDestroy()
    {
        Obsolete();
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
        foreach (BaseActivityInfo entry in Entries)
            entry.RewardList.ForEach(reward => AddRewardItem(reward, entry.IsReceived));
        targetGrid.Reposition();
        GetReward_button.isEnabled = Claimable != null;
    }

    private BaseActivityInfo Claimable
    {
        // Entries are checked in their own order, so the first complete entry wins; this is null
        // when none is complete, and RefreshActivity then disables the button.
        get { return Entries.FirstOrDefault(t => t.ThisTaskCompleteType == TaskCompleteType.Complete); }
    }
}
