using System;
using System.Collections;
using System.Collections.Generic;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

public class StartTests
{
    [Fact]
    public void NewHeroIsCreatedThenRestoredOnTheNextStart()
    {
        string folder = TestGame.NewSaveFolder();
        string first = TestGame.Start(folder);
        Assert.Contains("Phase NewHeroData", first);
        Assert.DoesNotContain("Phase LoadData", first);
        long uuid = User.Me.CurHero.HeroUUID;
        User.Me.CurHero.Gold = 50;
        Singleton<LocalDataManager>.Instance.SaveAllData();

        string second = TestGame.Start(folder);
        Assert.Contains("Phase LoadData", second);
        Assert.DoesNotContain("Phase NewHeroData", second);
        Assert.Equal(uuid, User.Me.CurHero.HeroUUID);
        Assert.Equal(50, (int)User.Me.CurHero.Gold);
    }

    public static List<string> Ran = new List<string>();

    public class FirstData : Singleton<FirstData>
    {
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
        [SingletonData("Init", "StartTests+Circle.InitLocalData")]
        public override void InitLocalData() { }
    }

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
        var manager = new LocalDataManager();
        manager.DataAttriClasses["Init"] = new List<DataAttriClass> { Entry(typeof(FirstData)), Entry(typeof(SecondData)) };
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
        bus.AddListener((key, hash) => heard.Add(key + ":" + hash["newValue"]), "Data");
        bus.CastEvent("Stage", "Elsewhere");
        bus.CastEvent("Data", 1, 2, "GoldChanged");
        bus.CastEvent("Data", "Plain");
        Assert.Equal(new[] { "GoldChanged:2", "Plain:" }, heard);
    }
}
