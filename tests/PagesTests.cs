/*
 * Opens game windows through MMUIManager after a fresh start and reads what each page shows from
 * its UI objects. Reward items are read from a page's target grid, labels from other grids, and
 * buttons are pressed through Click. Game events such as paid purchases, server pushes, item
 * grants and message casts are then raised, and most tests read the same open page objects again
 * to check that they refreshed. A reward list renders as counts, with "+" appended once received.
 */
using System.Collections;
using System.Collections.Generic;
using FensaVel.UI;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.UI;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;
using LitJson;
using UnityEngine;
using Xunit;

/// <summary>The activity, world-boss and adventure pages, each opened as its window.</summary>
public class PagesTests
{
    private static T Open<T>(string window, Hashtable args = null) where T : MonoBehaviour
    {
        // A null args is replaced by an empty Hashtable. The page is then located with
        // FindObjectOfType, which returns a single object of type T.
        MMUIManager.Instance.OpenWindow(window, args ?? new Hashtable());
        return (T)Object.FindObjectOfType(typeof(T));
    }

    /// <summary>Each reward shown: its count, "+" when received.</summary>
    private static List<string> Rewards(BaseContentUI page)
    {
        // For example, a received entry of 2000 gold shows as "2000+".
        return page.targetGrid.GetChildList().ConvertAll(t =>
        {
            BaseRewardItem item = t.GetComponent<BaseRewardItem>();
            return item.RewardCount + (item.ReceivedStatus == RewardReceivedStatus.Received ? "+" : "");
        });
    }

    private static List<string> Texts<T>(UIGrid grid, System.Func<T, string> text) where T : Component
    {
        // Applies the text function to the T component of each child of the grid, in child-list
        // order.
        return grid.GetChildList().ConvertAll(t => text(t.GetComponent<T>()));
    }

    [Fact]
    public void DailyDiamondPageRefreshesOnAPurchaseAndClaimsTheFirstReachedEntryOnce()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        // Before any purchase both rewards are unclaimed and the button is disabled. A paid
        // purchase of 6 enables it, and one click claims only the first entry, 2000 gold, which
        // disables it again.
        var page = Open<DailyDiamondPageUI>("DailyDiamondPage");
        Assert.Equal(new[] { "2000", "50" }, Rewards(page));
        Assert.False(page.GetReward_button.isEnabled);

        TestGame.PaidPurchase(6);
        Assert.True(page.GetReward_button.isEnabled);
        page.GetReward_button.Click();
        Assert.Equal(new[] { "2000+", "50" }, Rewards(page));
        Assert.False(page.GetReward_button.isEnabled);
        Assert.Equal(2000, (int)User.Me.CurHero.Gold);
    }

    /// <summary>The page lists its entries' rewards; each entry reached is claimed once.</summary>
    private static void ClaimReached<T>(string window, string[] claimed) where T : BaseContentUI
    {
        // Clicking three times covers up to three reached entries. Clicks past the last reached
        // entry must change nothing, as the button ends disabled.
        var page = Open<T>(window);
        Assert.True(page.GetReward_button.isEnabled);
        for (int i = 0; i < 3; i++)
            page.GetReward_button.Click();
        Assert.Equal(claimed, Rewards(page));
        Assert.False(page.GetReward_button.isEnabled);
    }

    [Fact]
    public void TimeLimitedGiftsCountDaysPaidMoneyAndDiamondsSpentAndTheCountsAndClaimsAreKept()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // Three dailyRefresh pushes count three login days. A paid purchase of 60 counts 60, and
        // 100 diamonds granted and then spent count 100 toward the cost gifts.
        for (int i = 0; i < 3; i++)
            GameServer.Server.Instance.Push("dailyRefresh", JsonMapper.ToObject("{}"));
        Assert.True(TestGame.PaidPurchase(60));
        RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Diamond, 100), RewardSourceType.Other);
        Assert.True(RewardHelper.IsCostAvailable(UsedItemType.Diamond, 100, "test", ChuJianDataLog.ConsumeChangeType.PurchaseDevelopFund));
        // With those counts the login page claims all three entries, while the purchase and cost
        // pages each claim only their first entry.
        ClaimReached<TotalLoginPageUI>("TotalLoginPage", new[] { "1000+", "50+", "2+" });
        ClaimReached<TotalPurchasePageUI>("TotalPurchasePage", new[] { "60+", "3" });
        ClaimReached<TotalCostPageUI>("TotalCostPage", new[] { "3000+", "100" });

        // After a restart the counts 3, 60 and 100 come back, and so do the claims: login entry 2
        // and purchase entry 1 are received, and cost entry 2 is not.
        TestGame.Start(folder);
        TimeLimitedGiftManager gifts = Singleton<TimeLimitedGiftManager>.Instance;
        Assert.Equal(new[] { 3, 60, 100 }, new[] { (int)gifts.AllLoginInfo[2].CurrentValue, (int)gifts.AllPurchaseInfo[2].CurrentValue, (int)gifts.AllConsumeInfo[2].CurrentValue });
        Assert.True(gifts.AllLoginInfo[2].IsReceived && gifts.AllPurchaseInfo[1].IsReceived && !gifts.AllConsumeInfo[2].IsReceived);
    }

    [Fact]
    public void FirstBuyPageOpensForAPaidPurchaseAndPaysOnce()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // Starting twice on the same folder opens the page after a reload, and LoadContent is then
        // called on the page directly.
        TestGame.Start(folder);
        var page = Open<FirstBuyPageUI>("FirstBuyPage");
        page.LoadContent();
        Assert.Equal(new[] { "100", "2", "5000" }, Rewards(page));
        Assert.False(page.GetReward_button.isEnabled);

        // A paid purchase enables the claim. One click takes all three rewards together, including
        // 5000 gold, and the second click changes nothing.
        TestGame.PaidPurchase(6);
        Assert.True(page.GetReward_button.isEnabled);
        page.GetReward_button.Click();
        page.GetReward_button.Click();
        Assert.Equal(new[] { "100+", "2+", "5000+" }, Rewards(page));
        Assert.False(page.GetReward_button.isEnabled);
        Assert.Equal(5000, (int)User.Me.CurHero.Gold);
    }

    [Fact]
    public void WeeklyActivityPageRefreshesOnTheDataItsTasksCount()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        var page = Open<WeeklyActivityPageUI>("WeeklyActivityPage");
        Assert.Equal(new[] { "3000", "5000", "2" }, Rewards(page));
        // Five UpPet events on the Data channel reach the second and third entries but not the
        // first. The single click claims both reached entries, and the first entry's 3000 stays
        // unclaimed.
        for (int i = 0; i < 5; i++)
            Singleton<MessageManager>.Instance.CastEvent("Data", "UpPet");
        Assert.True(page.GetReward_button.isEnabled);
        page.GetReward_button.Click();
        Assert.Equal(new[] { "3000", "5000+", "2+" }, Rewards(page));
        Assert.False(page.GetReward_button.isEnabled);
    }

    [Fact]
    public void WorldBossWindowShowsTheBossUpAndItsRankPrizesAndTheNextBossThePushNames()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        var window = Open<WorldBossWindowUI>("WorldBossWindow");
        // The window opens on Slime King at Lv.30 with three rank bands. A worldBossChange push
        // naming LevelID 2 switches the same window to Stone Golem, and the prizes go 300 to 600,
        // 100 to 200 and 5000 to 10000.
        Assert.Equal(new[] { "Slime King", "Lv.30" }, new[] { window.bossName_label.text, window.bossLevel_label.text });
        Assert.Equal(new[] { "1 Diamond x300", "2-10 Diamond x100", "11-100 Gold x5000" },
            Texts<WorldBossRankPrizeLineUI>(window.rankPrize_grid, l => l.rank_label.text + " " + l.prize_label.text));

        GameServer.Server.Instance.Push("worldBossChange", JsonMapper.ToObject("{\"LevelID\": 2}"));
        Assert.Equal("Stone Golem", window.bossName_label.text);
        Assert.Equal(new[] { "Diamond x600", "Diamond x200", "Gold x10000" },
            Texts<WorldBossRankPrizeLineUI>(window.rankPrize_grid, l => l.prize_label.text));
    }

    [Fact]
    public void TotemPopupShowsEachTotemsItemAndPetsAndUnlocksAPetWhenItIsMade()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        // Three of item 23 are given first, so each totem line shows 3 against its need of 2 or 5.
        // A pet name ends in "?" while its lock object is active.
        Singleton<ItemManager>.Instance.AddItemByID(23, 3);
        var popup = Open<TotemPopupUI>("TotemPopup");
        Assert.Equal(new[] { "火狐图腾 侍宠圣水 3/2", "霜羽图腾 侍宠圣水 3/5" },
            Texts<TotemItemUI>(popup.totem_grid, t => t.name_label.text + " " + t.item_label.text));
        System.Func<TotemPetUI, string> pet = p => p.name_label.text + (p.lock_obj.activeSelf ? "?" : "");
        Assert.Equal(new[] { "Ember Fox?", "Moss Turtle?", "Frost Owl?" }, Texts(popup.pet_grid, pet));

        // Granting pet 3 as a reward unlocks the second listed pet in the popup that is already
        // open.
        RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Pet, 3, 1), RewardSourceType.Other);
        Assert.Equal(new[] { "Ember Fox?", "Moss Turtle", "Frost Owl?" }, Texts(popup.pet_grid, pet));
    }

    [Fact]
    public void DragonWishPopupShowsTheRewardsItOpensWithAndCloses()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        var rewards = new List<CommonRewardData> { new CommonRewardData(CommonRewardType.Diamond, 88), new CommonRewardData(CommonRewardType.Item, 20, 2) };
        // The reward list is passed under the "rewards" key, and the label joins each reward as
        // its type, "x" and its count.
        var popup = Open<DragonWishPopup>("DragonWishPopup", MMUIHelper.Hash("rewards", rewards));
        Assert.Equal("Diamond x88, Item x2", popup.reward_label.text);
        popup.close_button.Click();
        Assert.False(MMUIManager.Instance.IsWindowOpen("DragonWishPopup"));
    }

    [Fact]
    public void DiceStopOnTheirFacesBeforeTheCallbackAndOnlyOneKindIsShown()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        MMUIManager.Instance.OpenWindow("AdventureWindow");
        var dice = (DiceAniController)Object.FindObjectOfType(typeof(DiceAniController));
        var heard = new List<string>();
        // The single-die animation runs over frames, so the callback fires only once RunUntilIdle
        // steps the loop at 1/30 s with a limit of 1000. By then the label shows 6, the given
        // index 5 plus one.
        dice.PerformSingleAni(5, () => heard.Add(dice.singlePoint_label.text));
        Assert.Empty(heard);
        EngineLoop.RunUntilIdle(1f / 30f, 1000);
        Assert.Equal(new[] { "6" }, heard);

        // Indices 0 to 5 map to faces 1 to 6 in the same way for ten dice, and starting the
        // ten-dice animation hides the single die.
        dice.PerformTenAni(new[] { 0, 1, 2, 3, 4, 5, 0, 1, 2, 3 }, () => heard.Add(string.Join(" ", dice.tenDiceAni.point_labels.ConvertAll(l => l.text))));
        Assert.False(dice.singleDice.activeSelf);
        EngineLoop.RunUntilIdle(1f / 30f, 1000);
        Assert.Equal("1 2 3 4 5 6 1 2 3 4", heard[1]);

        // ShowSpecialDice, called while a ten-dice animation runs, replaces it. Its "stopped"
        // callback never fires, so heard stays at 2 and only the special die is shown.
        dice.PerformTenAni(new int[10], () => heard.Add("stopped"));
        dice.ShowSpecialDice();
        EngineLoop.RunUntilIdle(1f / 30f, 1000);
        Assert.Equal(2, heard.Count);
        Assert.True(dice.specialDice.activeSelf && !dice.tenDiceAni.gameObject.activeSelf);
    }

    [Fact]
    public void StepMapShowsTheGridsFromTheEventPositionRoundTheMap()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        MMUIManager.Instance.OpenWindow("AdventureWindow");
        var map = (StepMaps)Object.FindObjectOfType(typeof(StepMaps));
        // RefreshGrids(4) lays the grids out from position 4 and wraps past 5 back to 0.
        map.RefreshGrids(4);
        Assert.Equal(new[] { "4 Totem", "5 Reward", "0 Start", "1 Reward" }, map.stepGrids.ConvertAll(g => g.position_label.text + " " + g.gridType_label.text));
    }
}
