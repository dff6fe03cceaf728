/*
 * Opens the double-event tab page and the diamond-plate page as windows and checks their tabs,
 * listed rewards and claim button against the player's DoubleActivityInfo. Each test opens through
 * Open, which starts a new game first, so the tests share no state. The tab page rebuilds its grid
 * children when a tab is clicked, so the tab list is read again after each click.
 */
using System.Collections.Generic;
using FensaVel.UI;
using IxdeZo.Data;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;
using UnityEngine;
using Xunit;

/// <summary>The double-event tab page and the diamond-plate reward page, opened as windows.</summary>
public class DoublePagesTests
{
    /// <summary>
    /// Starts a game, opens the window by name, and returns the first scene component of type T.
    /// </summary>
    private static T Open<T>(string window) where T : MonoBehaviour
    {
        TestGame.Start(TestGame.NewSaveFolder());
        Singleton<MMUIManager>.Instance.OpenWindow(window);
        return (T)UnityEngine.Object.FindObjectOfType(typeof(T));
    }

    /// <summary>
    /// Takes the tab buttons from the page's grid in child order.
    /// </summary>
    private static List<CtrDoublePageBtn> Tabs(DoublePageUI page)
    {
        return page.targetGrid.GetChildList().ConvertAll(t => t.GetComponent<CtrDoublePageBtn>());
    }

    [Fact]
    public void TabsAreOnePerPageTypeAndAClickSelectsIt()
    {
        var page = Open<DoublePageUI>("DoublePage");
        List<CtrDoublePageBtn> tabs = Tabs(page);
        Assert.Equal(new[] { "双倍经验", "钻石转盘" }, tabs.ConvertAll(t => t.NameLabel.text));
        Assert.Equal(new[] { true, false }, tabs.ConvertAll(t => t.Select.activeSelf));
        Assert.Equal(new[] { false, true }, tabs.ConvertAll(t => t.Unselect.activeSelf));

        // Clicking the second tab selects the plate page and destroys the old tabs, which then
        // compare equal to null. The rebuilt list still has two tabs, with the second selected.
        tabs[1].GetComponent<UIButton>().Click();
        Assert.Equal(DoubleActivityType.DiamondPlatePage, page.CurrentType);
        Assert.True(tabs[0] == null && tabs[1] == null);
        tabs = Tabs(page);
        Assert.Equal(2, tabs.Count);
        Assert.Equal(new[] { false, true }, tabs.ConvertAll(t => t.Select.activeSelf));
        tabs[0].GetComponent<UIButton>().Click();
        Assert.Equal(DoubleActivityType.ExperiencePage, page.CurrentType);
        Assert.Equal(new[] { true, false }, Tabs(page).ConvertAll(t => t.Select.activeSelf));
    }

    [Fact]
    public void PlateRewardsAreListedOncePerRefreshAndClaimableOnlyInTimeAndUnreceivedWhileTheWindowIsOpen()
    {
        var page = Open<DiamondPlatePageUI>("DiamondPlatePage");
        page.RefreshUI();
        // The plate lists an asset reward of 100 and two of item 20, and the claim button is
        // enabled while the reward is unreceived and in time.
        List<BaseRewardItem> items = page.targetGrid.GetChildList().ConvertAll(t => t.GetComponent<BaseRewardItem>());
        Assert.Equal(2, items.Count);
        Assert.Equal(RewardItemType.Asset, items[0].Type);
        Assert.Equal(100, items[0].RewardCount);
        Assert.Equal(RewardItemType.Item, items[1].Type);
        Assert.Equal(20, items[1].ItemData.ID);
        Assert.Equal(2, items[1].RewardCount);
        Assert.True(page.GetReward_button.isEnabled);

        // Only the double-activity data event refreshes the page.
        DoubleActivityInfo info = Singleton<PlayerPackage>.Instance.DoubleActivityInfo;
        info.DiamondPlatePage.ReceiveStatus = DoubleRewardReceiveStatus.Received;
        // A "GetActivityReward" event does not refresh the page. Only ActivityDoubleActivityUIData
        // does, and then the Received status disables the button.
        Singleton<MessageManager>.Instance.CastEvent("Data", "GetActivityReward");
        Assert.True(page.GetReward_button.isEnabled);
        Singleton<MessageManager>.Instance.CastEvent("Data", EventConstDefine.ActivityDoubleActivityUIData);
        Assert.False(page.GetReward_button.isEnabled);

        info.DiamondPlatePage.ReceiveStatus = DoubleRewardReceiveStatus.Unreceived;
        // An end time already past also disables the button, and the refresh still lists two
        // items, not four.
        info.EndTime = "2020-01-02 00:00:00";
        Singleton<MessageManager>.Instance.CastEvent("Data", EventConstDefine.ActivityDoubleActivityUIData);
        Assert.False(page.GetReward_button.isEnabled);
        Assert.Equal(2, page.targetGrid.GetChildList().Count);

        // Once the window is closed, the event no longer updates the page, so the button stays
        // disabled even though the data is claimable again.
        Singleton<MMUIManager>.Instance.CloseWindow("DiamondPlatePage");
        info.EndTime = "2099-12-31 23:59:59";
        Singleton<MessageManager>.Instance.CastEvent("Data", EventConstDefine.ActivityDoubleActivityUIData);
        Assert.False(page.GetReward_button.isEnabled);
    }

    [Fact]
    public void AReceivedPlateShowsItsRewardsReceivedAndGetRewardMarksAnItem()
    {
        var page = Open<DiamondPlatePageUI>("DiamondPlatePage");
        page.RefreshUI();
        GameObject shown = page.targetGrid.GetChildList()[0].gameObject;
        Assert.Equal(RewardReceivedStatus.Unreceived, shown.GetComponent<BaseRewardItem>().ReceivedStatus);
        // GetReward marks the passed item as received. Once the plate status is Received, a
        // refresh shows every item as received.
        page.GetReward(shown);
        Assert.Equal(RewardReceivedStatus.Received, shown.GetComponent<BaseRewardItem>().ReceivedStatus);

        Singleton<PlayerPackage>.Instance.DoubleActivityInfo.DiamondPlatePage.ReceiveStatus = DoubleRewardReceiveStatus.Received;
        page.RefreshUI();
        Assert.All(page.targetGrid.GetChildList(), t => Assert.Equal(RewardReceivedStatus.Received, t.GetComponent<BaseRewardItem>().ReceivedStatus));
    }
}
