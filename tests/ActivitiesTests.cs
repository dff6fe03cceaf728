/*
 * Exercises the activity, purchase-activity, growth-fund, sign-in and daily-counter managers in a
 * started test game. Each test makes a save folder, starts the game in it, and drives the managers
 * either directly or through server pushes, then asserts rewards, flags and counters. Most tests
 * call TestGame.Start again on the same folder to check that state survives a restart. A new day
 * comes from a "dailyRefresh" push, and activity keys come from a "needRefreshCommonData" push
 * that PushKeys builds.
 */
using System.Collections.Generic;
using System.Linq;
using FensaVel.UI;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.UI;
using IxdeZo.Utils;
using LitJson;
using Xunit;

/// <summary>Activities, rewards and daily counters, against the game-server stand-in's data file.</summary>
public class ActivitiesTests
{
    /// <summary>
    /// These accessors read the singleton on every access and never store it in a field, so after
    /// TestGame.Start runs again no instance is held over from the earlier start.
    /// </summary>
    private static EDActivityManager Activities { get { return Singleton<EDActivityManager>.Instance; } }

    private static PurchaseActivityManager Purchases { get { return Singleton<PurchaseActivityManager>.Instance; } }

    private static DevelopFundManager Fund { get { return Singleton<DevelopFundManager>.Instance; } }

    private static SignUpManager SignUp { get { return Singleton<SignUpManager>.Instance; } }

    private static DailyDataManager Daily { get { return Singleton<DailyDataManager>.Instance; } }

    /// <summary>
    /// This is the signed-in user's current hero; the Gold and Diamond assertions below read its
    /// balances.
    /// </summary>
    private static HeroInfo Hero { get { return User.Me.CurHero; } }

    /// <summary>
    /// Diamonds go through the normal reward path with source Other, so balances rise the same way
    /// a claimed reward would raise them.
    /// </summary>
    private static void GiveDiamonds(int num)
    {
        RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Diamond, num), RewardSourceType.Other);
    }

    /// <summary>
    /// A day change is produced by having the server push "dailyRefresh" with an empty JSON object;
    /// the daily resets checked below follow from this push.
    /// </summary>
    private static void NewDay()
    {
        GameServer.Server.Instance.Push("dailyRefresh", JsonMapper.ToObject("{}"));
    }

    /// <summary>
    /// Returns the text of the short message popup in the scene; if no such popup exists, the
    /// member access on the null cast throws.
    /// </summary>
    private static string ShortMessage()
    {
        return ((ShortMessagePopupUI)UnityEngine.Object.FindObjectOfType(typeof(ShortMessagePopupUI))).content_label.text;
    }

    /// <summary>
    /// Returns the confirmation popup, or null if none is open; tests accept the question by
    /// clicking its yes button.
    /// </summary>
    private static NormalMessagePopupUI Question()
    {
        return (NormalMessagePopupUI)UnityEngine.Object.FindObjectOfType(typeof(NormalMessagePopupUI));
    }

    [Fact]
    public void TaskIsClaimedOnceWhenReachedAndTheClaimIsKept()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // Login entry 2 needs a value of 2. At 1 the entry stays Uncomplete and GetReward grants
        // nothing.
        EDActivityInfo task = Activities.SevenDayLogInActivityDic[2];
        task.CurrentValue = 1;
        Activities.GetReward(task);
        Assert.Equal(TaskCompleteType.Uncomplete, task.ThisTaskCompleteType);
        task.CurrentValue = 2;
        Assert.Equal(TaskCompleteType.Complete, task.ThisTaskCompleteType);
        // The second GetReward on the same entry adds nothing: the 40 diamonds come from a single
        // claim, and that claim also opens the reward popup.
        Activities.GetReward(task);
        Activities.GetReward(task);
        Assert.Equal(40, (int)Hero.Diamond);
        Assert.True(MMUIManager.Instance.IsWindowOpen("CommonRewardPopup"));

        // Restarting on the same folder reloads the claim, so entry 2 comes back as Received while
        // entry 3, never claimed, stays unreceived.
        TestGame.Start(folder);
        Assert.Equal(TaskCompleteType.Received, Activities.SevenDayLogInActivityDic[2].ThisTaskCompleteType);
        Assert.False(Activities.SevenDayLogInActivityDic[3].IsReceived);
    }

    [Fact]
    public void SevenDayLoginAdvancesADayEachRefreshAndFirstPurchaseGiftIsTakenOnce()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // A fresh save has no activity day yet, so nothing is flagged as new.
        Assert.False(Activities.HasNewActivity);
        // The popup is opened here so the test can check that the day change closes it.
        MMUIManager.Instance.OpenWindow("EDActivityPopup");
        NewDay();
        Assert.False(MMUIManager.Instance.IsWindowOpen("EDActivityPopup"));
        // The first refresh sets the activity day to 1, which makes the day-1 login reward
        // claimable and raises the new flag.
        Assert.Equal(1, (int)Activities.ActivityDay);
        Assert.True(Activities.HasNewActivity);
        Activities.GetReward(Activities.SevenDayLogInActivityDic[1]);
        // The day-1 reward is 1000 gold and one of item 20.
        Assert.Equal(new[] { 1000, 1 }, new[] { (int)Hero.Gold, Singleton<ItemManager>.Instance.GetItemNumById(20) });
        Assert.False(Activities.HasNewActivity);
        // Ten refreshes in all leave the day at 8, not 10, so the counter stops at 8 and day 7's
        // task is complete.
        for (int i = 0; i < 9; i++)
            NewDay();
        Assert.Equal(8, (int)Activities.ActivityDay);
        Assert.True(Activities.SevenDayLogInActivityDic[7].IsCompleted);

        // The first-purchase gift is listed and has three rewards. Claiming it lifts gold from
        // 1000 to 6000, a gift of 5000, along with 100 diamonds and two of item 21.
        Assert.Contains(Activities.GetShowActivity(), a => a.ButtonName == "btn_firstBuy");
        Assert.Equal(3, Activities.FirstBuyActivity.RewardList.Count);
        Activities.GetFristBuyReward();
        Assert.Equal(new[] { 6000, 100, 2 }, new[] { (int)Hero.Gold, (int)Hero.Diamond, Singleton<ItemManager>.Instance.GetItemNumById(21) });

        // After the restart the day is still 8, the gift is marked taken, and its button is no
        // longer among the shown activities.
        TestGame.Start(folder);
        Assert.Equal(8, (int)Activities.ActivityDay);
        Assert.True(Activities.IsFirstBuyGet);
        Assert.DoesNotContain(Activities.GetShowActivity(), a => a.ButtonName == "btn_firstBuy");
        Assert.True(Activities.SevenDayLogInActivityDic[1].IsReceived);
    }

    [Fact]
    public void ActivityKeysFromTheServerSetEntriesDiscountsDoublesAndRewards()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        Assert.Equal(new[] { "btn_sevenDay", "btn_firstBuy", "btn_fund", "btn_sumDiamond", "btn_privilegePlate", "btn_geniusTence", "btn_dungeonDouble", "btn_petActivity" },
            Activities.ActivityKeyList);
        // GetShowActivity yields exactly one entry per key, in the same order as the key list.
        Assert.Equal(Activities.ActivityKeyList, Activities.GetShowActivity().Select(a => a.ButtonName));
        // These settings come from the keys: no equip-making activity, a making discount of 0.7,
        // genius discounts of 0.8 and 0.9, a limit count of 3, doubled dungeon rewards but not
        // doubled pvp rewards, and pet activity type 2.
        Assert.False(Activities.IsMakeEquipActivity);
        Assert.Equal(0.7f, (float)Activities.MakeDiscount);
        Assert.Equal(new[] { 0.8f, 0.9f }, new[] { (float)Activities.GeniusDiscount, (float)Activities.GeniusDiscountEx });
        Assert.Equal(3, (int)Activities.LimitCount);
        Assert.True(Activities.IsDungeonRewardDouble);
        Assert.False(Activities.IsPvpRewardDouble);
        Assert.Equal(2, Singleton<PetActivityManager>.Instance.activityType);

        // Rewards are filled from the server's reward lists. Sum-up tier 1 pays 120 diamonds and
        // two of item 21, written here as Type:ID:Num.
        List<CommonRewardData> sumUp = Purchases.SumUpAcitvityList[1].RewardList;
        Assert.Equal(new[] { "Diamond:0:120", "Item:21:2" }, sumUp.Select(r => r.Type + ":" + r.ID + ":" + r.Num));
        Assert.Equal(CommonRewardType.Honour, Purchases.DailyDiamondList[2].RewardList.Single().Type);
        Assert.Equal(80, Singleton<TimeLimitedGiftManager>.Instance.AllTimeLimitedGiftDic[1].RewardList.Single().Num);
        Assert.Equal(800, Singleton<EDTotalRankManager>.Instance.PvpDamageRewardInfo.Find(t => t.ID == 1).theReward.Num);

        // A total and a claimed tier are seeded so the test can see what each key push does to
        // them.
        Purchases.PurchaseActivitySumValue = 300;
        Purchases.SumUpAcitvityList[1].IsReceived = true;
        // Version 0 replaces the key list with the sum-up key alone but leaves the total and the
        // claim in place.
        PushKeys(0);
        Assert.Equal(new[] { "btn_sumDiamond" }, Activities.ActivityKeyList);
        Assert.True(Purchases.SumUpAcitvityList[1].IsReceived);
        // Version 2 resets the sum-up activity: the total drops to 0, the claim is cleared, and 2
        // is recorded for that key in the hero's LotteryVersion.
        PushKeys(2);
        Assert.Equal(0, (int)Purchases.PurchaseActivitySumValue);
        Assert.False(Purchases.SumUpAcitvityList[1].IsReceived);
        Assert.Equal(2, Hero.LotteryVersion["btn_sumDiamond"]);
        Purchases.PurchaseActivitySumValue = 300;
        // A version-1 push after version 2 has been recorded does not reset anything, so the total
        // of 300 survives.
        PushKeys(1);
        Assert.Equal(300, (int)Purchases.PurchaseActivitySumValue);
    }

    /// <summary>
    /// The activityKey field carries the key list as a JSON string, not as a JSON array; it holds
    /// one sum-up entry with the given version, and activityReward is an empty array.
    /// </summary>
    private static void PushKeys(int sumUpVersion)
    {
        var key = new JsonData();
        key["activityKey"] = "[{\"ButtonName\":\"btn_sumDiamond\",\"BeginDate\":\"2020-01-01 00:00:00\",\"EndDate\":\"2099-12-31 23:59:59\",\"ActivityVersion\":" + sumUpVersion + "}]";
        key["activityReward"] = JsonMapper.ToObject("[]");
        var data = new JsonData();
        data["activityKey"] = key;
        GameServer.Server.Instance.Push("needRefreshCommonData", data);
    }

    [Fact]
    public void AnActivityVersionSeenBeforeARestartDoesNotResetItAgain()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        PushKeys(2);
        Purchases.PurchaseActivitySumValue = 300;
        // State is saved before the restart, so the second push of version 2 finds the version
        // already seen and keeps the 300 total.
        Activities.Save();

        TestGame.Start(folder);
        PushKeys(2);
        Assert.Equal(300, (int)Purchases.PurchaseActivitySumValue);
    }

    [Fact]
    public void GiftCodeGoesToTheServerAndItsAnswerIsShown()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        // Gift codes go to the server, and the short message shows its answer: one text for an
        // accepted code and another for a rejected one.
        Activities.SendChangeCode("WELCOME2024");
        Assert.Equal("兑换成功，奖励已发送至邮箱", ShortMessage());
        Activities.SendChangeCode("NOPE");
        Assert.Equal("礼包码无效或已使用", ShortMessage());
    }

    [Fact]
    public void GrowthFundIsBoughtAtPrivilegeTwoAndItsTiersClaimedOnceByLevel()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // With 1000 diamonds but privilege 0, the purchase is refused and a question offers
        // recharging; answering yes opens the purchase window.
        GiveDiamonds(1000);
        Fund.PurchaseFund();
        Assert.False(Fund.IsFundPurchase);
        Assert.Equal("VIP2才可购买，是否前往充值？", Question().content_label.text);
        Question().yes_button.Click();
        Assert.True(MMUIManager.Instance.IsWindowOpen("EDPurchasePopup"));

        // At privilege 2 the purchase goes through and costs all 1000 diamonds, leaving 0.
        Singleton<PrivilegeManager>.Instance.UserPrivilege = 2;
        Fund.PurchaseFund();
        Assert.True(Fund.IsFundPurchase);
        Assert.Equal(0, (int)Hero.Diamond);
        // A bought fund is not available until a level-up: level 20 plus the Data "LevelUp" event
        // makes it available.
        Assert.False(Fund.IsFundAvailable);
        Hero.CurLevel = 20;
        Singleton<MessageManager>.Instance.CastEvent("Data", "LevelUp");
        Assert.True(Fund.IsFundAvailable);
        // Tier 3 is not complete at level 20. Claiming tier 2 twice pays once, giving 500 diamonds
        // and two of item 20.
        Assert.False(Fund.AllDevelopFundInfo[3].IsCompleted);
        Fund.AllDevelopFundInfo[2].GetReward();
        Fund.AllDevelopFundInfo[2].GetReward();
        Assert.Equal(new[] { 500, 2 }, new[] { (int)Hero.Diamond, Singleton<ItemManager>.Instance.GetItemNumById(20) });

        // After the restart the purchase and availability persist, and only the second of the
        // three tiers reads as received.
        TestGame.Start(folder);
        Assert.True(Fund.IsFundPurchase);
        Assert.True(Fund.IsFundAvailable);
        Assert.Equal(new[] { false, true, false }, Fund.AllDevelopFundInfo.Values.Select(t => (bool)t.IsReceived));
    }

    [Fact]
    public void PurchasesCountTowardsSumUpAndDailyDiamondsPlateAndSevenDayDiamondsKeepTheirState()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // A plain Purchase call returns false and counts nothing. TestGame.PaidPurchase adds 60 to
        // both the sum-up total and the daily total.
        Assert.False(Singleton<PurchaseManager>.Instance.Purchase(new PurchaseInfo("purchaseDiamond", "diamond60", 60)));
        Assert.Equal(0, (int)Purchases.PurchaseActivitySumValue);
        Assert.True(TestGame.PaidPurchase(60));
        Assert.Equal(new[] { 60, 60 }, new[] { (int)Purchases.PurchaseActivitySumValue, (int)Purchases.DailyPurchaseSumValue });
        // 60 paid money raises privilege to 1.
        Assert.Equal(new[] { 60, 1 }, new[] { (int)Singleton<PrivilegeManager>.Instance.CurrentMoney, (int)Singleton<PrivilegeManager>.Instance.UserPrivilege });
        Assert.True(Purchases.HasNewSumUp && Purchases.HasNewDailyDiamond);
        Assert.False(Purchases.SumUpAcitvityList[2].IsCompleted);
        // Tier 2 is not complete at 60, but tier 1 pays 120 diamonds and clears the new sum-up
        // flag.
        Activities.GetReward(Purchases.SumUpAcitvityList[1]);
        Assert.Equal(120, (int)Hero.Diamond);
        Assert.False(Purchases.HasNewSumUp);

        // At plate time 0 the plate has 3 turns left at a cost of 20 with no privilege needed, and
        // rewards of 40 and 1000.
        Assert.Equal(new[] { 3, 20, 0 }, new[] { (int)Purchases.LeftTime, (int)Purchases.CurrentCost, (int)Purchases.NextAvailablePrivilege });
        Assert.Equal(new[] { 40, 1000 }, Purchases.CurrentRewardInfoList.Select(r => r.Reward.Num));
        Assert.True(Purchases.HasNewPrivilegePlate);
        // At plate time 3 no turns are left, the cost is 80, privilege 2 is needed, and the new
        // flag clears.
        Purchases.CurrentPlateTime = 3;
        Assert.Equal(new[] { 0, 80, 2 }, new[] { (int)Purchases.LeftTime, (int)Purchases.CurrentCost, (int)Purchases.NextAvailablePrivilege });
        Assert.False(Purchases.HasNewPrivilegePlate);
        // At plate time 9 the cost is 300, and the first reward's GetTime reads 8.
        Purchases.CurrentPlateTime = 9;
        Assert.Equal(300, (int)Purchases.CurrentCost);
        Assert.Equal(8, Purchases.CurrentRewardInfoList[0].GetTime);

        // Seven-day purchase data has seven days, and day 1 has two rewards. Day 3 is marked
        // received and saved explicitly before the restart.
        Assert.Equal(7, Purchases.AllSevenDayDic.Count);
        Assert.Equal(2, Purchases.AllSevenDayDic[1].RewardList.Count);
        Purchases.AllSevenDayDic[3].IsReceived = true;
        Purchases.SaveSevenDayData();
        Singleton<EDActivityManager>.Instance.Save();

        // Totals, plate time and the claims reload. The new day then zeroes only the daily total,
        // while the sum-up total stays at 60.
        TestGame.Start(folder);
        Assert.Equal(new[] { 60, 60, 9 }, new[] { (int)Purchases.PurchaseActivitySumValue, (int)Purchases.DailyPurchaseSumValue, (int)Purchases.CurrentPlateTime });
        Assert.True(Purchases.SumUpAcitvityList[1].IsReceived);
        Assert.True(Purchases.AllSevenDayDic[3].IsReceived);
        NewDay();
        Assert.Equal(0, (int)Purchases.DailyPurchaseSumValue);
        Assert.Equal(60, (int)Purchases.PurchaseActivitySumValue);
    }

    [Fact]
    public void SignUpGivesOnePrizeADayAndChestsByTotal()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // The first sign-in of the day pays 500 gold. A second attempt only shows the
        // already-signed message, leaving both the position and the total at 1.
        SignUp.GetASignUpPrize();
        Assert.Equal(500, (int)Hero.Gold);
        SignUp.GetASignUpPrize();
        Assert.Equal("今天已经完成签到，请明天再来", ShortMessage());
        Assert.Equal(new[] { 1, 1 }, new[] { SignUp.CurrentSignUpPositionID, SignUp.TotalSignUpCount });
        // Tapping icon 1 after today's sign-in opens the reward tips window instead of claiming.
        SignUp.TryGetSignUpPrizeFromTappingPrizeIcon(1);
        Assert.True(MMUIManager.Instance.IsWindowOpen("CommonRewardTips"));
        Assert.False(SignUp.IsTotalPrizeAvailable());

        // On the new day, tapping icon 1 signs in and pays 10 diamonds. Two sign-ins make the
        // first chest available, which adds 50 for a total of 60 and moves the chest position to
        // 1.
        NewDay();
        SignUp.TryGetSignUpPrizeFromTappingPrizeIcon(1);
        Assert.Equal(10, (int)Hero.Diamond);
        Assert.True(SignUp.IsTotalPrizeAvailable());
        SignUp.GetATotalSignUpPrize();
        Assert.Equal(60, (int)Hero.Diamond);
        Assert.Equal(1, SignUp.CurrentTotalSignUpPositionID);
        Assert.False(SignUp.IsTotalPrizeAvailable());

        // The restart keeps the positions and the count, and today's sign-in stays used.
        TestGame.Start(folder);
        Assert.Equal(new[] { 2, 2, 1 }, new[] { SignUp.CurrentSignUpPositionID, SignUp.TotalSignUpCount, SignUp.CurrentTotalSignUpPositionID });
        Assert.False(SignUp.isSignUpAvailable);

        // The 30th claim draws another series; its prizes show at once and after a restart.
        UnityEngine.Random.InitState(5);
        NewDay();
        // From position 29 the next claim is the 30th, which picks a nonzero prize series. The
        // first prize becomes 500 times (series + 1), for example 1000 for series 1, and it is the
        // same after a restart.
        SignUp.CurrentSignUpPositionID = 29;
        SignUp.GetASignUpPrize();
        int series = SignUp.CurrentPrizeListID;
        Assert.NotEqual(0, series);
        Assert.Equal(500 * (series + 1), SignUp.SignUpPrizeList[0].prizeValue);
        TestGame.Start(folder);
        Assert.Equal(500 * (series + 1), SignUp.SignUpPrizeList[0].prizeValue);
    }

    [Fact]
    public void ExtraTimesAreBoughtWithItemsFirstThenDiamondsAndTheCountsAreKept()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // The starting allowances are 5 stage, 3 dungeon and 5 pvp rushes, and
        // LeftFriCoinReceiveTime is 5.
        Assert.Equal(new[] { 5, 3, 5 }, new[] { (int)Daily.LeftStageRushTime, (int)Daily.LeftDungeonStageRushTime, (int)Daily.LeftPvpRushTime });
        Assert.Equal(5, (int)Daily.LeftFriCoinReceiveTime);
        Singleton<ItemManager>.Instance.AddItemByID(20, 1);
        GiveDiamonds(100);
        // The first stage-rush buy spends item 20 (1 to 0) and leaves diamonds at 100. The second
        // costs 10 diamonds (90) and uses the last buy, so the third only shows the used-up
        // message and rushes stay at 7.
        Daily.PurchaseTimes(PurchaseTimesType.Stage);
        Question().yes_button.Click();
        Assert.Equal(new[] { 6, 1, 0, 100 }, new[] { (int)Daily.LeftStageRushTime, (int)Daily.StageRushBuyTime_Num, Singleton<ItemManager>.Instance.GetItemNumById(20), (int)Hero.Diamond });
        Question().yes_button.Click();
        Assert.Equal(new[] { 7, 2, 0, 90 }, new[] { (int)Daily.LeftStageRushTime, (int)Daily.StageRushBuyTime_Num, (int)Daily.LeftStageRushBuyTime, (int)Hero.Diamond });
        Question().yes_button.Click();
        Assert.Equal("今日购买次数已用完", ShortMessage());
        Assert.Equal(7, (int)Daily.LeftStageRushTime);

        Assert.True(Daily.IsRefreshTimeAvailable(PurchaseTimesType.BlackStore));
        Assert.Equal(70, (int)Hero.Diamond);
        // At 3 BlackStore times, refresh is unavailable, as it is for Dungeon, and the check
        // leaves diamonds at 70.
        Daily.BlackStoreTimes_Num = 3;
        Assert.False(Daily.IsRefreshTimeAvailable(PurchaseTimesType.BlackStore));
        Assert.False(Daily.IsRefreshTimeAvailable(PurchaseTimesType.Dungeon));
        Assert.Equal(70, (int)Hero.Diamond);

        // Rush count, buys and BlackStore times all persist through the restart.
        TestGame.Start(folder);
        Assert.Equal(new[] { 7, 2, 3 }, new[] { (int)Daily.LeftStageRushTime, (int)Daily.StageRushBuyTime_Num, (int)Daily.BlackStoreTimes_Num });
    }

    [Fact]
    public void DailyResetRefillsUpToTheBaseKeepsASurplusAndDoublesByTheKeys()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        Daily.LeftStageRushTime = 8;
        Daily.LeftPvpRushTime = 2;
        Daily.LeftDungeonStageRushTime = 1;
        Daily.PvpBuyTimes_Num = 3;
        // The reset keeps a stage surplus of 8 above the base 5 and refills pvp from 2 to 5. It
        // refills dungeon from 1 to 6, twice its base of 3, and leaves pvp buys at 1.
        NewDay();
        Assert.Equal(new[] { 8, 5, 6, 1 }, new[] { (int)Daily.LeftStageRushTime, (int)Daily.LeftPvpRushTime, (int)Daily.LeftDungeonStageRushTime, (int)Daily.PvpBuyTimes_Num });
    }
}
