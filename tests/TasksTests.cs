/*
 * Drives tasks and activities with "Data" events on the message bus. Covered are daily tasks,
 * achievements and liveness chests, the levelled weekly task, and the pet drawing activity with
 * its free daily draw, prices, score and server ranking. Day changes come from the server's
 * dailyRefresh push, and new weeks or activities come from version numbers in server data. The
 * last tests restart on the same folder to check what was saved, including a Lua script driven
 * through the bindings whose printed lines are checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GameServer;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utility;
using IxdeZo.Utils;
using LitJson;
using Xunit;

public class TasksTests
{
    /// <summary>
    /// Casts the key on the "Data" channel the given number of times, which is how progress events
    /// reach the tasks here.
    /// </summary>
    private static void Cast(string key, int times)
    {
        for (int i = 0; i < times; i++)
            Singleton<MessageManager>.Instance.CastEvent("Data", key);
    }

    [Fact]
    public void TasksCountTheirEventsAreSortedAndClaimedOnce()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        EDTaskManager tasks = Singleton<EDTaskManager>.Instance;
        HeroInfo hero = User.Me.CurHero;
        // Four UpPet events are cast; the "Elsewhere" key matches no task.
        Cast("UpPet", 4);
        Cast("Elsewhere", 1);

        DailyTaskInfo upPet = tasks.CurrentDailyTaskList.Find(t => t.ID == 2);
        // Daily task 2 stops at 3 while achievement 102 counts all 4. That leaves one daily task
        // and no achievement to claim, and it raises the new-finish flag.
        Assert.Equal(3, (int)upPet.CurrentValue);
        Assert.Equal(4, (int)tasks.CurrentAchivementTaskInfo.Find(t => t.ID == 102).CurrentValue);
        Assert.Equal(1, tasks.DailyAvailableNum);
        Assert.Equal(0, tasks.AchievementAvailableNum);
        Assert.True(tasks.NewFinishTask);
        // The claimable task sorts first; once claimed, it sorts last.
        Assert.Equal(new[] { 2, 1, 3 }, tasks.CurrentSortedDailyTaskList.ConvertAll(t => t.ID));

        tasks.ReceiveTask(upPet);
        // The second claim pays nothing: the 20 diamonds and 40 liveness come from one claim only.
        tasks.ReceiveTask(upPet);
        Assert.Equal(20, (int)hero.Diamond);
        Assert.Equal(40, tasks.TotalLiveness);
        Assert.Equal(new[] { 1, 3, 2 }, tasks.CurrentSortedDailyTaskList.ConvertAll(t => t.ID));
        Assert.False(tasks.NewFinishTask);

        // A task of two rows pays both rewards; the server's answer claims it.
        Cast("GetActivityReward", 1);
        // Task 3 is claimed through the server-answer path. It pays 2000 gold and one item 20, and
        // raises liveness from 40 to 70.
        tasks.ReceiveTaskForServer(tasks.CurrentDailyTaskList.Find(t => t.ID == 3));
        Assert.Equal(2000, (int)hero.Gold);
        Assert.Equal(1, Singleton<ItemManager>.Instance.GetItemNumById(20));
        Assert.Equal(70, tasks.TotalLiveness);
        // At 70 liveness chest 201 opens, paying 5000 gold (7000 − 2000), while chest 202 stays
        // closed.
        ChestTaskInfo chest = tasks.CurrentChestTaskList.Find(t => t.ID == 201);
        Assert.Equal(ReceiveState.Available, chest.TaskState);
        tasks.ReceiveTask(chest);
        Assert.Equal(7000, (int)hero.Gold);
        Assert.Equal(ReceiveState.NotAvailable, tasks.CurrentChestTaskList.Find(t => t.ID == 202).TaskState);
    }

    [Fact]
    public void DailyTasksAndChestsStartAnewEachDayAndAchievementsStay()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        EDTaskManager tasks = Singleton<EDTaskManager>.Instance;
        Cast("UpPet", 3);
        tasks.ReceiveTask(tasks.CurrentDailyTaskList.Find(t => t.ID == 2));

        // The day's refresh resets liveness and each daily task's count and state. Achievement 102
        // keeps its 3.
        Server.Instance.Push("dailyRefresh", new JsonData());
        Assert.Equal(0, tasks.TotalLiveness);
        Assert.All(tasks.CurrentDailyTaskList, t => Assert.Equal(ReceiveState.NotAvailable, t.TaskState));
        Assert.Equal(0, (int)tasks.CurrentDailyTaskList.Find(t => t.ID == 2).CurrentValue);
        Assert.Equal(3, (int)tasks.CurrentAchivementTaskInfo.Find(t => t.ID == 102).CurrentValue);
    }

    [Fact]
    public void WeeklyTaskIsClaimedLevelByLevelAndStartsAnewInANewWeek()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        WeeklyActivityManager weekly = Singleton<WeeklyActivityManager>.Instance;
        HeroInfo hero = User.Me.CurHero;
        Assert.Equal(1, weekly.WeeklyActivityVersion);
        WeeklyActivityInfo pet = weekly.CurrentWeeklyTaskList.Find(t => t.ID == 1);
        Cast("PurchasePetOnce", 2);
        Assert.True(weekly.HasNewWeeklyTask);

        // After two draws, only one of these claims pays, giving 3000 gold. The task then sits at
        // level 2 with target 5, and its text names 5.
        weekly.ReceiveTask(pet);
        weekly.ReceiveTask(pet);
        Assert.Equal(3000, (int)hero.Gold);
        Assert.Equal(2, (int)pet.CurrentLevel);
        Assert.Equal(5, (int)pet.TargetValue);
        Assert.Equal("单抽侍宠5次", pet.TaskDescribe);
        // Three more draws make 5, and the claims end with 50 diamonds and the Received state.
        Cast("PurchasePetOnce", 3);
        weekly.ReceiveTask(pet);
        weekly.ReceiveTask(pet);
        Assert.Equal(50, (int)hero.Diamond);
        Assert.Equal(ReceiveState.Received, pet.TaskState);

        // Server data with the same version keeps the claims. A new version rebuilds the task at
        // level 1 with nothing to claim.
        weekly.LoadFromServer(JsonMapper.ToObject("{\"weeklyActivityVersion\": 1}"));
        Assert.True(weekly.CurrentWeeklyTaskList.Find(t => t.ID == 1).IsReceived);
        weekly.LoadFromServer(JsonMapper.ToObject("{\"weeklyActivityVersion\": 2}"));
        Assert.Equal(2, weekly.WeeklyActivityVersion);
        WeeklyActivityInfo fresh = weekly.CurrentWeeklyTaskList.Find(t => t.ID == 1);
        Assert.Equal(ReceiveState.NotAvailable, fresh.TaskState);
        Assert.Equal(1, (int)fresh.CurrentLevel);
    }

    private static void GiveDiamonds(int num)
    {
        RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Diamond, num), RewardSourceType.Other);
    }

    [Fact]
    public void PetActivityDrawsFreeOnceADayThenAtItsPrices()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        PetActivityManager pets = Singleton<PetActivityManager>.Instance;
        HeroInfo hero = User.Me.CurHero;
        // The server's activity key btn_petActivity names pool 2: one common and one super reward.
        Assert.Equal(2, pets.activityType);
        // The first draw of the day is free and gives 15 score and 2000 gold.
        Assert.True(pets.IsDrawingFree);
        pets.PurchaseOnce();
        Assert.False(pets.IsDrawingFree);
        Assert.Equal(15, (int)pets.AllScore);
        Assert.Equal(2000, (int)hero.Gold);

        // With no diamonds, the second draw does nothing and the score stays at 15.
        pets.PurchaseOnce();
        Assert.Equal(15, (int)pets.AllScore);
        GiveDiamonds(1500);
        // A single draw costs 150 diamonds (1500 → 1350), and ten draws cost the remaining 1350.
        pets.PurchaseOnce();
        Assert.Equal(1350, (int)hero.Diamond);
        pets.PurchaseTence();
        Assert.Equal(0, (int)hero.Diamond);
        Assert.Equal(22000, (int)hero.Gold);
        Assert.Equal(1, Singleton<ItemManager>.Instance.GetItemNumById(24));
        // Each draw gives 15 score: 15 + 15 + 150 = 180. The draw count is 1 + 1 + 10 = 12, so the
        // refused draw is not counted.
        Assert.Equal(180, (int)pets.AllScore);
        Assert.Equal(12, (int)pets.PurchaseTimes);

        // Refresh data with needRefreshCommonData false leaves the free draw spent; with true it
        // marks a new activity.
        pets.RefreshDrawingGenius(JsonMapper.ToObject("{\"needRefreshCommonData\": false}"));
        Assert.False(pets.IsDrawingFree);
        pets.RefreshDrawingGenius(JsonMapper.ToObject("{\"needRefreshCommonData\": true}"));
        Assert.True(pets.HasNewPetActivity);
        pets.PurchaseOnce();
        // The day's refresh gives the free draw back.
        Server.Instance.Push("dailyRefresh", new JsonData());
        Assert.True(pets.IsDrawingFree);

        // A new activity version clears both the score and the draw count.
        pets.LoadFromServer(JsonMapper.ToObject("{\"petActivityVersion\": 2}"));
        Assert.Equal(0, (int)pets.AllScore);
        Assert.Equal(0, (int)pets.PurchaseTimes);
        Assert.Equal(2, pets.PetActivityVersion);
    }

    [Fact]
    public void PetActivityRankComesFromTheServerWithTheChestOfTheRank()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        PetActivityManager pets = Singleton<PetActivityManager>.Instance;
        GiveDiamonds(1350);
        pets.PurchaseTence();
        // The ranking comes from the server. The ten draws' 150 score sits second behind 300 under
        // the hero's name, and the first rank reward holds 300.
        pets.GetPetActivityRank();
        Assert.Equal(2, pets.MyRank);
        Assert.Equal(new[] { 300, 150, 120, 40 }, pets.PetActivityScoreRank.ConvertAll(r => r.Score));
        Assert.Equal(User.Me.CurHero.HeroName, pets.PetActivityScoreRank[1].HeroName);
        Assert.Equal(300, pets.RankRewardList[0].Num);
    }

    [Fact]
    public void TasksWeeklyTasksAndThePetActivitySurviveARestart()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        PetActivityManager pets = Singleton<PetActivityManager>.Instance;
        Cast("UpPet", 3);
        Cast("PurchasePetOnce", 2);
        Singleton<EDTaskManager>.Instance.ReceiveTask(Singleton<EDTaskManager>.Instance.CurrentDailyTaskList.Find(t => t.ID == 2));
        Singleton<WeeklyActivityManager>.Instance.ReceiveTask(Singleton<WeeklyActivityManager>.Instance.CurrentWeeklyTaskList.Find(t => t.ID == 1));
        pets.PurchaseOnce();
        pets.GetPetActivityRank();

        TestGame.Start(folder);
        EDTaskManager tasks = Singleton<EDTaskManager>.Instance;
        // After the restart, the claimed daily task, its 40 liveness and achievement 102's count
        // of 3 are all read back from the save.
        Assert.Equal(40, tasks.TotalLiveness);
        Assert.True(tasks.CurrentDailyTaskList.Find(t => t.ID == 2).IsReceived);
        Assert.Equal(3, (int)tasks.CurrentAchivementTaskInfo.Find(t => t.ID == 102).CurrentValue);
        WeeklyActivityInfo weekly = Singleton<WeeklyActivityManager>.Instance.CurrentWeeklyTaskList.Find(t => t.ID == 1);
        // Only one weekly claim was met by the two draws, so the saved task holds level 2 and
        // value 2.
        Assert.Equal(2, (int)weekly.CurrentLevel);
        Assert.Equal(2, (int)weekly.CurrentValue);
        pets = Singleton<PetActivityManager>.Instance;
        Assert.Equal(15, (int)pets.AllScore);
        Assert.False(pets.IsDrawingFree);
        // One draw's 15 score ranks fourth, below the other scores of 300, 120 and 40 in the
        // server ranking.
        Assert.Equal(4, pets.MyRank);
    }

    /// <summary>
    /// The script path is resolved once, relative to the test binary's folder.
    /// </summary>
    private static readonly string Script = TestGame.Script("tasks.lua");

    private static void AssertScriptRan(string output)
    {
        // Each expected line is tab-separated output printed by the script, captured from the
        // console by Start.
        Assert.Contains("claimed\t2\t40\t1,3,2\tgold 0, diamonds 20", output);
        Assert.Contains("chest\ttrue\tgold 7000, diamonds 20", output);
        Assert.Contains("new day\t0\t0\t3", output);
        Assert.Contains("level\t2\t5\t单抽侍宠5次\tgold 10000, diamonds 20", output);
        Assert.Contains("new week\t2\t1\t0", output);
        Assert.Contains("draws\t150\t1350\t12\t180", output);
        Assert.Contains("rank\t2\t4\t300", output);
        Assert.Contains("new activity\t2\t0\t0\t0", output);
        Assert.Contains("sum-up task\t7\t300\t50", output);
    }

    [Fact]
    public void ScriptDrivesTheJobsThroughTheBindings()
    {
        string folder = TestGame.NewSaveFolder();
        // The first start runs the script on an empty save. The second start on the same folder
        // runs it again and checks the line it prints about the saved state.
        AssertScriptRan(TestGame.Start(folder, Script));
        Assert.Contains("saved\t3\t2\t2", TestGame.Start(folder, Script));
    }
}
