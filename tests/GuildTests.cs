/*
 * Drives guilds, friends and mails through their managers' public calls and asserts on the hero's
 * currencies and the managers' state. Tests that start the game a second time on the same folder
 * check what the restart reads back. The guild ids 1 and 2, member ids "9001" and "9002" and
 * friend ids starting at "9011" are rows the loaded data provides.
 */
using System.Collections.Generic;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

/// <summary>Guild, friends and mails, against the game-server stand-in's data file.</summary>
public class GuildTests
{
    /// <summary>
    /// These properties read the singleton on every access, so each call after a restart sees the
    /// instance that is current then.
    /// </summary>
    private static GuildDataManager Guild { get { return Singleton<GuildDataManager>.Instance; } }

    private static FriendsManager Friends { get { return Singleton<FriendsManager>.Instance; } }

    /// <summary>
    /// The hero's UUID as a string, the form in which member ids appear in the guild's member list.
    /// </summary>
    private static string Me { get { return User.Me.CurHero.HeroUUID.ToString(); } }

    [Fact]
    public void GuildIsCreatedSearchedJoinedAndLeft()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // The first creation attempt uses the diamonds that a new save holds and is expected to
        // fail, leaving no guild. With 100 diamonds the second attempt succeeds, spends all 100
        // and gives the hero position 3.
        Guild.AskToCreateGuild("新月盟", 3, TermsOfEntry.Free, 1, "同心");
        Assert.Null(Guild.MyCurrentGuildStatus);
        User.Me.CurHero.Diamond = 100;
        Guild.AskToCreateGuild("新月盟", 3, TermsOfEntry.Free, 1, "同心");
        Assert.Equal(3, Guild.MyCurrentGuildStatus.MyPosition);
        Assert.Equal(0, (int)User.Me.CurHero.Diamond);
        // The popup opened during creation is closed first, so that the IsWindowOpen check below
        // proves that the join attempt opened it again.
        FensaVel.UI.MMUIManager.Instance.CloseWindow("ShortMessagePopup");
        // The hero is already in the created guild, so the guild name is expected to stay that
        // guild's name, with a short message shown.
        Guild.AskToJoinGuild(1);
        Assert.Equal("新月盟", Guild.MyCurrentGuildStatus.Name);
        Assert.True(FensaVel.UI.MMUIManager.Instance.IsWindowOpen("ShortMessagePopup"));
        Guild.ExitGuild();
        Assert.Null(Guild.MyCurrentGuildStatus);

        Guild.SearchGuild("天刀");
        Assert.Equal(new[] { 2 }, Guild.CurShowDataList.ConvertAll(g => g.ID));
        // Guild 2, the single search result, is expected to refuse the join. Guild 1, taken from
        // the refreshed list of three, accepts it and shows three members.
        Guild.AskToJoinGuild(2);
        Assert.Null(Guild.MyCurrentGuildStatus);
        Guild.RefreshJoinGuildList();
        Assert.Equal(3, Guild.CurShowDataList.Count);
        Guild.AskToJoinGuild(1);
        Assert.Equal(3, Guild.MyCurrentGuildStatus.Members.Count);

        TestGame.Start(folder);
        Assert.Equal(1, Guild.MyCurrentGuildStatus.ID);
        Guild.ExitGuild();
        // GetMyGuildData runs after ExitGuild, so the null check covers the reloaded data and not
        // only the local state.
        Guild.GetMyGuildData();
        Assert.Null(Guild.MyCurrentGuildStatus);
    }

    [Fact]
    public void DonationIsPaidForGuildGoldAndExperience()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        Guild.AskToJoinGuild(1);
        User.Me.CurHero.Gold = 1000;
        // Donation trace: 1000 gold becomes 10 guild gold and 10 contribution, leaving the hero
        // with 0 gold. The asserts expect the diamond donation not to take place, because its
        // counter stays 0.
        Guild.GuildDonate(0, 1000, 10);
        Guild.GuildDonate(1, 20, 30);
        Assert.Equal(new[] { 0, 10, 1210 }, new[] { (int)User.Me.CurHero.Gold, (int)Guild.MyGuildGoldNumber, Guild.MyCurrentGuildStatus.Exp });
        Assert.Equal(10, Guild.MyCurrentGuildStatus.Members.Find(m => m.ID == Me).Contribution);
        Assert.Equal(new[] { 1, 0 }, new[] { Singleton<GuildTaskManager>.Instance.GoldDonateTimes, Singleton<GuildTaskManager>.Instance.DiamondDonateTimes });
    }

    [Fact]
    public void MembersAreRaisedLoweredAndMadeLeader()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        Guild.AskToJoinGuild(1);
        // Two promotions bring "9002" to position 2. Three demotions from 2 are expected to stop
        // at 0 instead of reaching -1.
        Guild.ImproveMember("9002");
        Guild.ImproveMember("9002");
        Assert.Equal(2, Guild.MyCurrentGuildStatus.Members.Find(m => m.ID == "9002").Position);
        Guild.DemoteMember("9002");
        Guild.DemoteMember("9002");
        Guild.DemoteMember("9002");
        Assert.Equal(0, Guild.MyCurrentGuildStatus.Members.Find(m => m.ID == "9002").Position);

        // After leadership passes to the hero, the hero holds position 3 and the former leader
        // "9001" drops to 0. As leader, the hero can then kick "9002".
        Guild.ChangeLeader(Me);
        Assert.Equal(3, Guild.MyCurrentGuildStatus.MyPosition);
        Assert.Equal(0, Guild.MyCurrentGuildStatus.Members.Find(m => m.ID == "9001").Position);
        Guild.KickMember("9002");
        Assert.Null(Guild.MyCurrentGuildStatus.Members.Find(m => m.ID == "9002"));
    }

    [Fact]
    public void GuildBossDamageIsTalliedUploadedAndItsPrizesGivenOnce()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        Guild.AskToJoinGuild(1);
        Guild.StartGuildBossFight(1);
        var me = new IxdeZo.Role.Hero(User.Me.CurHero, true);
        // Three combat logs of 30000 each are cast: two for the hero built with true and one for a
        // hero built with false. A total of 60000 is expected, so only the first two count toward
        // FightDamageCount.
        foreach (var hero in new[] { me, me, new IxdeZo.Role.Hero(User.Me.CurHero, false) })
            Singleton<MessageManager>.Instance.CastEvent("Stage", "NewCombatLog",
                FensaVel.UI.MMUIHelper.Hash("newValue", new IxdeZo.Stage.CombatLog(hero, 30000)));
        Guild.EndGuildBossFight();
        Guild.GetAttendReward();
        Assert.Equal(60000, (int)Guild.FightDamageCount);
        Assert.True(Guild.MyCurrentGuildStatus.Bosses[0].Killed);
        Assert.Equal(1, Singleton<GuildTaskManager>.Instance.GuildBossChallengeTimes);
        Guild.GetGuildBossData();
        // The rank reward is claimed twice but paid once: 2500 gold and 120 diamonds. After the
        // restart a further claim still adds nothing. Once ResetGuildBossReward runs, the next
        // claim adds 100 diamonds, taking the total from 120 to 220.
        Guild.TryGetGuildBossRankReward();
        Guild.TryGetGuildBossRankReward();
        Assert.Equal(new[] { 2500, 120 }, new[] { (int)User.Me.CurHero.Gold, (int)User.Me.CurHero.Diamond });

        TestGame.Start(folder);
        Guild.TryGetGuildBossRankReward();
        Guild.GetGuildBossData();
        Assert.Equal(120, (int)User.Me.CurHero.Diamond);
        Guild.ResetGuildBossReward();
        Guild.TryGetGuildBossRankReward();
        Assert.Equal(220, (int)User.Me.CurHero.Diamond);
    }

    [Fact]
    public void GeniusFragmentsSentToARequestAreHadOnceOnTheGiftPage()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        Guild.AskToJoinGuild(1);
        HeroInfo hero = User.Me.CurHero;
        hero.GainGeniusFrag(1, 5);
        // Fragment trace: the hero holds 5 fragments of genius 1, asks for 5, then sends 3 to its
        // own request, leaving 2. The gift page is read twice, but the 3 sent fragments come back
        // once, giving 5.
        Guild.SendGeniusRequest(1, 5);
        Guild.TrySendAGeniusFrag(1, 3, Me, 0);
        Guild.SendGeniusRequest(1, 5);
        Assert.Equal(2, (int)hero.GeniusFragList[1]);
        Guild.GetGuildGiftData();
        Guild.GetGuildGiftData();
        Assert.Equal(5, (int)hero.GeniusFragList[1]);
    }

    [Fact]
    public void TechIsLearnedWithGuildGoldWithinTheGuildLevel()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        float attack = User.Me.CurHero.Attack;
        Guild.AskToJoinGuild(1);
        // Tech trace: with 60 guild gold, tech 101 adds 10 attack and leaves 40, so it costs 20.
        // Tech 102 is then expected to be refused, since LearningTech stays 101. After the
        // restart, with guild level 1 and 100 gold, tech 102 is refused without spending. Tech 201
        // is learned, and the saved "GuildTechBonus" map holds Attack 10 and MaxHP 100.
        Guild.MyGuildGoldNumber = 60;
        Guild.LearnNewGuildTech(101, "GuildTechResult");
        Assert.Equal(attack + 10, User.Me.CurHero.Attack, 3);
        Guild.LearnNewGuildTech(102, "GuildTechResult");
        Assert.Equal(101, Guild.LearningTech.TemplateID);
        Assert.Equal(40, (int)Guild.MyGuildGoldNumber);

        TestGame.Start(folder);
        Assert.Equal(40, (int)Guild.MyGuildGoldNumber);
        Assert.Equal(attack + 10, User.Me.CurHero.Attack, 3);
        Guild.MyGuildGoldNumber = 100;
        Guild.MyCurrentGuildStatus.Level = 1;
        Guild.LearnNewGuildTech(102, "GuildTechResult");
        Assert.Equal(100, (int)Guild.MyGuildGoldNumber);
        Guild.LearnNewGuildTech(201, "GuildTechResult");
        var bonus = LocalSaveDataManager.Instance.LoadHeroData<Dictionary<string, int>>("GuildTechBonus");
        Assert.Equal(new[] { 10, 100 }, new[] { bonus["Attack"], bonus["MaxHP"] });
    }

    [Fact]
    public void GuildTasksAreHandedOutCountedFinishedKeptAndRefreshed()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        GuildTaskManager tasks = Singleton<GuildTaskManager>.Instance;
        Assert.Equal(new[] { 1, 2, 3 }, tasks.CurrentGuildTaskDic.Keys);
        // A new save starts with tasks 1, 2 and 3. The gold donation event and a kill event with
        // num 10 bring task 1 to 10. Of the two FinishTask calls, only task 3 is expected to leave
        // the list and be recorded as finished, and guild gold reaches 10.
        Singleton<MessageManager>.Instance.CastEvent("Data", "GoldDonate");
        Singleton<MessageManager>.Instance.CastEvent("Data", "MonsterKill", FensaVel.UI.MMUIHelper.Hash("num", 10));
        Assert.Equal(10, tasks.CurrentGuildTaskDic[1].CurrentValue);
        tasks.FinishTask(tasks.CurrentGuildTaskDic[1]);
        tasks.FinishTask(tasks.CurrentGuildTaskDic[3]);
        Assert.Equal(new[] { 1, 2 }, tasks.CurrentGuildTaskDic.Keys);
        Assert.Equal(10, (int)Guild.MyGuildGoldNumber);

        TestGame.Start(folder);
        tasks = Singleton<GuildTaskManager>.Instance;
        Assert.Equal(3, tasks.FinishedGuildTaskList[0].ID);
        Assert.Equal(10, tasks.MonsterKillNum);
        Assert.Equal(1, tasks.GoldDonateTimes);
        // ResetGuildTask is expected to clear the finished list and the kill count and to return
        // to tasks 1, 2 and 3. A refresh before diamonds are set changes nothing. With 20 diamonds
        // the refresh swaps in tasks 4, 5 and 6.
        tasks.ResetGuildTask();
        Assert.Empty(tasks.FinishedGuildTaskList);
        Assert.Equal(0, tasks.MonsterKillNum);
        Assert.Equal(new[] { 1, 2, 3 }, tasks.CurrentGuildTaskDic.Keys);
        tasks.RefreshAllTask();
        Assert.Equal(new[] { 1, 2, 3 }, tasks.CurrentGuildTaskDic.Keys);
        User.Me.CurHero.Diamond = 20;
        tasks.RefreshAllTask();
        Assert.Equal(new[] { 4, 5, 6 }, tasks.CurrentGuildTaskDic.Keys);
        Assert.Equal(2, (int)Singleton<DailyDataManager>.Instance.GuildTaskRefreshTimes);
    }

    [Fact]
    public void FriendsAreFoundAskedAcceptedIgnoredRemovedAndSentCoins()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        FriendInfo snow = Friends.FriendsList[0];
        // Each coin is worth 10, so the second receive from the same friend is expected to add
        // nothing.
        Friends.ReceiveFriendCoin(snow);
        Friends.ReceiveFriendCoin(snow);
        Assert.Equal(10, (int)User.Me.CurHero.FriendCoin);
        Friends.SendFriendCoin(Friends.FriendsList[0]);
        Assert.True(Friends.FriendsList[0].CoinSent);

        // The name search finds "9004". After a request is sent to it, the refreshed
        // recommendations are expected to be "9001" and "9005".
        Friends.SearchFriend("萧炎");
        Assert.Equal("9004", Friends.SearchedFriend.ID);
        Friends.SendFriendRequest(Friends.SearchedFriend);
        Friends.SendRefreshRecFriend();
        Assert.Equal(new[] { "9001", "9005" }, Friends.RecommendFriendList.ConvertAll(f => f.ID));

        // One request is accepted and the next ignored, then the first friend is deleted. The
        // restart is expected to read back friends 9011 to 9015 and 9006, in that order, with no
        // pending requests and the coins unchanged.
        Friends.PassFriendRequest(Friends.FriendRequestList[0]);
        Friends.IgnoreFriendRequest(Friends.FriendRequestList[0]);
        Friends.DeleteFriend(new List<FriendInfo> { Friends.FriendsList[0] });
        TestGame.Start(folder);
        Assert.Equal(new[] { "9011", "9012", "9013", "9014", "9015", "9006" }, Friends.FriendsList.ConvertAll(f => f.ID));
        Assert.Empty(Friends.FriendRequestList);
        Assert.Equal(10, (int)User.Me.CurHero.FriendCoin);
    }

    [Fact]
    public void NoSixthFriendCoinIsSentOrReceivedInADay()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        // The loops walk copies made by ToArray, not the live list that the coin calls work on.
        foreach (FriendInfo friend in Friends.FriendsList.ToArray())
            Friends.ReceiveFriendCoin(friend);
        foreach (FriendInfo friend in Friends.FriendsList.ToArray())
            Friends.SendFriendCoin(friend);
        // Every friend is tried, but five of each direction are expected to succeed. Five received
        // coins of 10 make 50, one friend keeps an unreceived coin, one is not sent to, and both
        // daily counters end at 0.
        Assert.Equal(50, (int)User.Me.CurHero.FriendCoin);
        Assert.Single(Friends.FriendsList, f => f.HasCoin);
        Assert.Single(Friends.FriendsList, f => !f.CoinSent);
        DailyDataManager daily = Singleton<DailyDataManager>.Instance;
        Assert.Equal(new[] { 0, 0 }, new[] { (int)daily.LeftFriCoinSendTime, (int)daily.LeftFriCoinReceiveTime });
    }

    [Fact]
    public void MailsAreReceivedOneBySomeAndAll()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        MailBoxManager box = Singleton<MailBoxManager>.Instance;
        Assert.True(box.IsNewMailInBox);
        // Mail trace: m1 alone and m2 in a list bring gold to 1000 and diamonds to 50, leaving m3.
        // Receiving all mails takes m3 for a further 500 gold and 10 diamonds, clears the new-mail
        // flag, and the restart reads an empty box.
        box.TryReceiveAMail(box.GetMailDataByID("m1"));
        box.TryReceiveSomeMails(new List<MailData> { box.GetMailDataByID("m2") });
        Assert.Equal(new[] { "m3" }, box.CurrentMailDataList.ConvertAll(m => m.ID));
        Assert.Equal(new[] { 1000, 50 }, new[] { (int)User.Me.CurHero.Gold, (int)User.Me.CurHero.Diamond });
        box.TryReceiveAllMails();
        Assert.False(box.IsNewMailInBox);
        Assert.Equal(new[] { 1500, 60 }, new[] { (int)User.Me.CurHero.Gold, (int)User.Me.CurHero.Diamond });

        TestGame.Start(folder);
        Assert.Empty(Singleton<MailBoxManager>.Instance.CurrentMailDataList);
        Assert.Equal(1500, (int)User.Me.CurHero.Gold);
    }

    [Fact]
    public void ScriptDrivesTheJobsThroughTheBindings()
    {
        // guild.lua runs the same flows through the script bindings. Its printed lines are tab
        // separated, and the asserts match whole lines, including the boss damage of 60000 and
        // "9015" as the friend left out by both daily coin limits.
        string script = TestGame.Script("guild.lua");
        string output = TestGame.Start(TestGame.NewSaveFolder(), script);
        Assert.Contains("mails received\t\tfalse\tgold 1500, diamonds 60", output);
        Assert.Contains("boss\t60000\ttrue\tgold 3000, diamonds 260", output);
        Assert.Contains("friend coins\t50\tleft to send\t0\tto receive\t0\tnot sent\t9015\tstill to receive\t9015", output);
        Assert.Contains("friends\t9011,9012,9013,9014,9015,9006\t0", output);
    }
}
