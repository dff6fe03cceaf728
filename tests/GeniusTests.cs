/*
 * Checks the genius tables, a hero's geniuses and fragments, and the genius store's draw prices,
 * free counts and daily refresh. Each test calls TestGame.Start on a save folder. Tests that call
 * it again on the same folder prove that the state was saved and read back.
 */
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

public class GeniusTests
{
    /// <summary>
    /// Singleton&lt;GeniusManager&gt;.Instance is read on every use rather than kept in a field, so
    /// after a second start the tests see whatever instance is current then.
    /// </summary>
    private static GeniusManager Genius
    {
        get { return Singleton<GeniusManager>.Instance; }
    }

    [Fact]
    public void GeniusInfoLevelsAndRandomGeniusComeFromTheTables()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        Assert.True(Genius.GetGeniusInfoById(3).IsSuper);
        Assert.Equal(3, Genius.GetGeniusMaxLevel(3));
        Assert.Equal(20, Genius.GetGeniusUpgradeNum(1, 2));
        Assert.Equal(60, Genius.GetGeniusUpgradeNum(3, 2));
        // Level 3 is the maximum for genius 3, as asserted just above, so there is no further
        // upgrade cost and -1 is expected.
        Assert.Equal(-1, Genius.GetGeniusUpgradeNum(3, 3));
        Assert.Equal(new[] { 3 }, Genius.PhysicalSuperGeniusId);
        Assert.Equal(11, Genius.GetMagicFirstGenius().Id);

        // Asks for level 9 and expects the returned level to equal the genius's own MaxLevel.
        GeniusInfo magic = Genius.GetRandomGenius(HeroType.Mage, 9);
        Assert.Equal(GeniusOccupationType.Magic, magic.OccupationType);
        Assert.Equal(magic.MaxLevel, magic.Level);
        Assert.Equal(GeniusOccupationType.Physical, Genius.GetRandomGenius().OccupationType);
    }

    [Fact]
    public void HerosGeniusesAndFragmentsSurviveARestart()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        GeniusInfo genius = Genius.GetRandomGenius(HeroType.Warrior, 2);
        hero.GainNewGenius(genius);
        hero.EquipGenius(0, genius);
        // 15 gained minus 5 spent leaves the 10 that the restart must read back. Spending less
        // than was gained is expected to keep AccountEnable true.
        hero.GainGeniusFrag(2, 15);
        hero.ExpendGeniusFrag(2, 5);

        TestGame.Start(folder);
        hero = User.Me.CurHero;
        Assert.True(hero.ContainsGenius(genius));
        Assert.Equal(2, hero.GeniusSlotInfo[0].Level);
        Assert.Equal(10, (int)hero.GeniusFragList[2]);
        Assert.Equal(1, Genius.GetTaskData().Counts[2]);
        Assert.True(Singleton<GameCountManager>.Instance.AccountEnable);
    }

    [Fact]
    public void StoreDrawsOnceAndTenTimesAtItsPricesAndRefreshes()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        // Price trace: the first GoldOnce leaves the 1000 diamonds untouched and gives one
        // fragment of genius 3. The second single draw and the first ten-draw cost 100 together.
        // The next ten-draw takes the remaining 900.
        hero.Diamond = 1000;
        hero.Gold = 20000;
        GeniusStoreManager store = Singleton<GeniusStoreManager>.Instance;
        store.GoldOnce();
        Assert.Equal(1000, (int)hero.Diamond);
        Assert.Equal(1, (int)hero.GeniusFragList[3]);
        store.GoldOnce();
        store.GoldTence();
        Assert.Equal(900, (int)hero.Diamond);
        Assert.Equal(10, store.CurrentRewardList.Count);
        Assert.Equal(0, store.GoldTenceTest());
        store.GoldTence();
        Assert.Equal(0, (int)hero.Diamond);
        Assert.Equal(900, store.GoldTenceTest());
        // One silver single draw and one silver ten-draw together take 10000 of the 20000 gold.
        store.SilverOnce();
        store.SilverTence();
        Assert.Equal(10000, (int)hero.Gold);
        Assert.Equal(1, store.SilverOnceDrawTimes);
        Assert.Equal(1, store.GoldLeftTimes);
        Assert.False(store.IsTodayFree);

        // The store is fetched again after the restart. GoldLeftTimes and IsTenFreeGet are
        // expected to come back from the save, and the pushed "dailyRefresh" message then restores
        // the free draw and five gold draws.
        TestGame.Start(folder);
        store = Singleton<GeniusStoreManager>.Instance;
        Assert.Equal(1, store.GoldLeftTimes);
        Assert.True(store.IsTenFreeGet);
        GameServer.Server.Instance.Push("dailyRefresh", new LitJson.JsonData());
        Assert.True(store.IsTodayFree);
        Assert.Equal(5, store.GoldLeftTimes);
    }

    [Fact]
    public void ADrawAnswerOfTheWrongSizeGivesNothing()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        GeniusStoreManager store = Singleton<GeniusStoreManager>.Instance;
        // With DrawKey set to "GoldTence", the answer is expected to hold ten rewards. An answer
        // with one reward is expected to pay nothing and leave the reward list empty.
        store.DrawKey = "GoldTence";
        store.RefreshDrawingGenius(LitJson.JsonMapper.ToObject("{\"rewards\": [{\"Type\": \"GeniusFrag\", \"ID\": 1, \"Num\": 1}]}"));
        Assert.Empty(User.Me.CurHero.GeniusFragList);
        Assert.Empty(store.CurrentRewardList);
    }
}
