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
        counts.AddItem(5, 3);
        counts.CostItem(5, 2);
        counts.CheckItem(5);
        counts.AddDiamond(10);
        counts.CostDiamond(10);
        counts.CheckDiamond();
        Assert.True(counts.AccountEnable);
        counts.CostItem(5, 2);
        counts.CheckItem(5);
        Assert.False(counts.AccountEnable);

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
        counts.AddPet(1, 2);
        counts.CheckPet(1);
        Assert.True(counts.AccountEnable);
        counts.CheckPet(2);
        Assert.False(counts.AccountEnable);
    }
}
