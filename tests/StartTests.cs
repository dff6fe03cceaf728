/*
 * Checks how the game starts: a new hero on an empty save, the saved hero on the next start, and a
 * rebuild from the server folder once the client copy is gone. It also checks the phase runner,
 * which orders singleton init methods by their declared dependencies and throws on a cycle.
 * Finally it checks the message bus, which hands each listener only its own channel's events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using LitJson;
using Xunit;

public class StartTests
{
    [Fact]
    public void NewHeroIsCreatedThenRestoredOnTheNextStart()
    {
        string folder = TestGame.NewSaveFolder();
        string first = TestGame.Start(folder);
        // Start returns everything the game printed, so the phase lines show which start path ran.
        Assert.Contains("Phase NewHeroData", first);
        Assert.DoesNotContain("Phase LoadData", first);
        long uuid = User.Me.CurHero.HeroUUID;
        User.Me.CurHero.Gold = 50;
        // The changed gold is saved explicitly so that the next start can load it.
        Singleton<LocalDataManager>.Instance.SaveAllData();

        string second = TestGame.Start(folder);
        Assert.Contains("Phase LoadData", second);
        Assert.DoesNotContain("Phase NewHeroData", second);
        Assert.Equal(uuid, User.Me.CurHero.HeroUUID);
        Assert.Equal(50, (int)User.Me.CurHero.Gold);
    }

    /// <summary>
    /// This static list is filled by the nested singletons' init methods. It lives for the whole
    /// run, so the phase test clears it before use.
    /// </summary>
    public static List<string> Ran = new List<string>();

    public class FirstData : Singleton<FirstData>
    {
        /// <summary>
        /// The dependency names the method as the outer type and nested type joined by '+', then
        /// the method name. This makes First wait for Second.
        /// </summary>
        [SingletonData("Init", "StartTests+SecondData.InitLocalData")]
        public override void InitLocalData() { Ran.Add("First"); }
    }

    public class SecondData : Singleton<SecondData>
    {
        [SingletonData("Init")]
        public override void InitLocalData() { Ran.Add("Second"); }
    }

    public class Circle : Singleton<Circle>
    {
        /// <summary>
        /// Naming its own method as its dependency makes the smallest possible cycle.
        /// </summary>
        [SingletonData("Init", "StartTests+Circle.InitLocalData")]
        public override void InitLocalData() { }
    }

    /// <summary>
    /// Builds the phase entry by hand from the method and its attribute, so the test alone decides
    /// which classes are in the phase.
    /// </summary>
    private static DataAttriClass Entry(Type type)
    {
        var method = type.GetMethod("InitLocalData");
        var attribute = (SingletonDataAttribute)Attribute.GetCustomAttribute(method, typeof(SingletonDataAttribute));
        return new DataAttriClass { ClassType = type, Method = method, Stage = "Init", Dependencies = attribute.Dependencies };
    }

    [Fact]
    public void PhaseRunsDependenciesFirstAndRefusesACircle()
    {
        Ran.Clear();
        // A new manager is used rather than the singleton, so its phase table holds only the
        // test's entries.
        var manager = new LocalDataManager();
        manager.DataAttriClasses["Init"] = new List<DataAttriClass> { Entry(typeof(FirstData)), Entry(typeof(SecondData)) };
        // First is listed before Second but depends on it, so the run order comes out reversed.
        manager.InitData();
        Assert.Equal(new[] { "Second", "First" }, Ran);

        manager.DataAttriClasses["Init"] = new List<DataAttriClass> { Entry(typeof(Circle)) };
        Assert.Throws<InvalidOperationException>(() => manager.CheckConflict());
    }

    [Fact]
    public void ListenerGetsOnlyItsChannelsEvents()
    {
        var bus = new MessageManager();
        var heard = new List<string>();
        // The listener is registered for the "Data" channel only, so the "Stage" event never
        // reaches it.
        bus.AddListener((key, hash) => heard.Add(key + ":" + hash["newValue"]), "Data");
        bus.CastEvent("Stage", "Elsewhere");
        // The second number arrives as newValue, giving "GoldChanged:2". The plain event has no
        // newValue, so its entry ends at the colon.
        bus.CastEvent("Data", 1, 2, "GoldChanged");
        bus.CastEvent("Data", "Plain");
        Assert.Equal(new[] { "GoldChanged:2", "Plain:" }, heard);
    }

    /// <summary>Pets, eggs, gifts, the single-draw counter, the seven-day login, the sign-up, the fund, the purchase totals and the power they give.</summary>
    private static string HeroData()
    {
        PetManager pets = Singleton<PetManager>.Instance;
        PetDrawingManager drawing = Singleton<PetDrawingManager>.Instance;
        EDActivityManager activities = Singleton<EDActivityManager>.Instance;
        PurchaseActivityManager purchases = Singleton<PurchaseActivityManager>.Instance;
        // The values are joined by spaces in a fixed order, so one string can be compared between
        // starts.
        return string.Join(" ", pets.CurrentPetList.Count, (int)pets.AllPetList[1].CurrentStar, pets.CurrentPetSlot[1].PetName, (int)pets.GetPetFragNum(1),
            drawing.CurrentPetEggList.Count, drawing.CurrentPetGiftList.Count, (int)Singleton<DailyDataManager>.Instance.PetDrawingOnceTimes,
            (int)activities.ActivityDay, activities.SevenDayLogInActivityDic[1].IsReceived, Singleton<SignUpManager>.Instance.TotalSignUpCount,
            (bool)Singleton<DevelopFundManager>.Instance.IsFundPurchase, (int)purchases.PurchaseActivitySumValue, (int)purchases.DailyPurchaseSumValue, (int)User.Me.CurHero.TotalPower);
    }

    [Fact]
    public void ASecondDeviceGetsTheHerosDataBackFromTheServersCopy()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        PetManager pets = Singleton<PetManager>.Instance;
        // Forty fragments let pet 1 be made and raised before the eggs, gift, draw, login reward,
        // sign-up, purchase and fund are recorded.
        pets.AddPetFragNum(1, 40);
        pets.GeneratePet(pets.AllPetList[1]);
        pets.UpPet(pets.AllPetList[1]);
        Singleton<PetDrawingManager>.Instance.AddPetEgg(2);
        Singleton<PetDrawingManager>.Instance.AddPetGift(1);
        GameServer.Server.Instance.Push("dailyRefresh", JsonMapper.ToObject("{}"));
        Singleton<PetDrawingManager>.Instance.PurchaseOnce();
        Singleton<EDActivityManager>.Instance.GetReward(Singleton<EDActivityManager>.Instance.SevenDayLogInActivityDic[1]);
        Singleton<SignUpManager>.Instance.GetASignUpPrize();
        TestGame.PaidPurchase(300);
        RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Diamond, 1000), RewardSourceType.Other);
        Singleton<DevelopFundManager>.Instance.PurchaseFund();
        string kept = HeroData();
        // Read against the join order, the fragment count is followed by 2 eggs, 1 gift, 2 single
        // draws, activity day 1, the first login reward claimed, 1 sign-up, the fund bought, and
        // 300 in both purchase totals.
        Assert.Contains(" 2 1 2 1 True 1 True 300 300 ", kept);
        // Deleting this hero's folder under client leaves only the server folder, so the next
        // start has to restore from it.
        Directory.Delete(Path.Combine(folder, "client", User.Me.CurHero.HeroUUID.ToString()), true);

        TestGame.Start(folder);
        Assert.Equal(kept, HeroData());
        // A third start checks that the restored data was saved locally and loads unchanged.
        TestGame.Start(folder);
        Assert.Equal(kept, HeroData());
    }
}
