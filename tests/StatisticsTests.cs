/*
 * Checks the game's own accounting. GameCountManager keeps per-kind totals of what was got and
 * what was used, and a check that finds more used than got turns AccountEnable off.
 * FightPowerAccountManager keeps power per source, and these add up to the hero's total power and
 * the recorded maximum. Both managers are checked again after restarts on the same folder.
 */
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

public class StatisticsTests
{
    [Fact]
    public void CountsAddCheckAndCostPerKindAndSurviveARestart()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        GameCountManager counts = Singleton<GameCountManager>.Instance;
        // For item 5, 3 are got and 2 used; for diamonds, 10 are got and 10 used. Both checks pass
        // because use stays within what was got.
        counts.AddItem(5, 3);
        counts.CostItem(5, 2);
        counts.CheckItem(5);
        counts.AddDiamond(10);
        counts.CostDiamond(10);
        counts.CheckDiamond();
        Assert.True(counts.AccountEnable);
        // Two more used make 4 against 3 got, so the item check turns accounting off.
        counts.CostItem(5, 2);
        counts.CheckItem(5);
        Assert.False(counts.AccountEnable);

        // After the restart, the off state and both item totals come back from the save. Only
        // SetAccountEnable turns accounting on again.
        TestGame.Start(folder);
        counts = Singleton<GameCountManager>.Instance;
        Assert.False(counts.AccountEnable);
        Assert.Equal(3, (int)counts.ItemGetList[5]);
        Assert.Equal(4, (int)counts.ItemUseList[5]);
        counts.SetAccountEnable();
        Assert.True(counts.AccountEnable);
    }

    [Fact]
    public void PetFragmentsNeverGotAreFoundOut()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        GameCountManager counts = Singleton<GameCountManager>.Instance;
        // Two recorded fragments of pet 1 pass its check. Pet 2 has no recorded gain, and checking
        // it turns accounting off.
        counts.AddPet(1, 2);
        counts.CheckPet(1);
        Assert.True(counts.AccountEnable);
        counts.CheckPet(2);
        Assert.False(counts.AccountEnable);
    }
}

public class FightPowerTests
{
    [Fact]
    public void PowerIsRefreshedWhenATriggerFires()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        JewelManager jewels = Singleton<JewelManager>.Instance;
        // Jewel 101 in the ring's first socket is worth 20 power.
        jewels.GainNewJewel(jewels.AllJewelList[101]);
        jewels.EquipJewel(EquipPos.Ring, jewels.AllJewelList[101], 0);
        FightPowerAccountManager power = Singleton<FightPowerAccountManager>.Instance;
        Assert.Equal(20, (int)power.PowerFromJewel);

        // The genius adds 120, so total power is the attribute power plus 140 (120 + 20). MaxFight
        // follows the new total.
        IxdeZo.User.Me.CurHero.EquipGenius(0, Singleton<GeniusManager>.Instance.GetRandomGenius(HeroType.Warrior, 2));
        Assert.Equal(120, (int)power.PowerFromGenius);
        Assert.Equal(power.PowerFromAttri + 140, (int)IxdeZo.User.Me.CurHero.TotalPower);
        Assert.Equal(power.PowerFromAttri + 140, (int)Singleton<GameStatisticsData>.Instance.MaxFight);

        PetManager pets = Singleton<PetManager>.Instance;
        // Making and raising pet 1 adds exactly what the pet manager reports as the power of all
        // pets.
        pets.AddPetFragNum(1, 30);
        pets.GeneratePet(pets.AllPetList[1]);
        pets.UpPet(pets.AllPetList[1]);
        Assert.Equal(pets.GetAllPetsFightPower(), (int)power.PowerFromPet);
        Assert.Equal(power.PowerFromAttri + 140 + pets.GetAllPetsFightPower(), (int)IxdeZo.User.Me.CurHero.TotalPower);

        // After Obsolete the manager no longer reacts, so unloading every jewel leaves the jewel
        // figure at 20.
        power.Obsolete();
        jewels.UnloadAllJewel();
        Assert.Equal(20, (int)power.PowerFromJewel);
    }

    [Fact]
    public void EverySourceIsCountedWhenTheHeroIsMadeAndWhenItIsLoaded()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        FightPowerAccountManager power = Singleton<FightPowerAccountManager>.Instance;
        // On a new hero, total power equals the point value of the final attributes alone.
        int attri = EquipManager.Instance.GetPoint(IxdeZo.User.Me.CurHero.FinalAttribute);
        Assert.Equal(attri, (int)IxdeZo.User.Me.CurHero.TotalPower);
        IxdeZo.User.Me.CurHero.EquipGenius(0, Singleton<GeniusManager>.Instance.GetRandomGenius(HeroType.Warrior, 2));

        // The genius is equipped in one start and the jewel in the next. The third start must
        // therefore count both from the save: 120 + 20.
        TestGame.Start(folder);
        JewelManager jewels = Singleton<JewelManager>.Instance;
        jewels.GainNewJewel(jewels.AllJewelList[101]);
        jewels.EquipJewel(EquipPos.Ring, jewels.AllJewelList[101], 0);

        TestGame.Start(folder);
        power = Singleton<FightPowerAccountManager>.Instance;
        Assert.Equal(new[] { 120, 20 }, new[] { (int)power.PowerFromGenius, (int)power.PowerFromJewel });
        Assert.Equal(power.PowerFromAttri + 140, (int)IxdeZo.User.Me.CurHero.TotalPower);
        Assert.Equal((int)IxdeZo.User.Me.CurHero.TotalPower, (int)Singleton<GameStatisticsData>.Instance.MaxFight);
    }
}
