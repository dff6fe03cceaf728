/*
 * Checks that paid money sets the privilege level, that each level reward pays once even across a
 * restart, and that a product pays only when billing is paid.
 */
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

public class PrivilegeTests
{
    [Fact]
    public void PaidMoneySetsTheLevelAndEachRewardIsReceivedOnce()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        PrivilegeManager privilege = Singleton<PrivilegeManager>.Instance;
        // A fresh hero has privilege level 0 and no money; 60 is the vip value it starts with.
        Assert.Equal(new[] { 0, 0, 60 }, new[] { (int)privilege.UserPrivilege, (int)privilege.CurrentMoney, (int)privilege.CurrentVipValue });

        TestGame.PaidPurchase(360, "purchaseMonthCard");
        Assert.Equal(2, (int)privilege.UserPrivilege);
        Assert.Equal(360, (int)privilege.CurrentMoney);
        Assert.Equal(5, privilege.Privilege.DiamondPlateTime);

        // Reward 3 is above the level 2 just reached, and reward 2 is asked for twice; together
        // the three calls leave 100 diamonds.
        privilege.ReceiveReward(3);
        privilege.ReceiveReward(2);
        privilege.ReceiveReward(2);
        Assert.Equal(100, (int)User.Me.CurHero.Diamond);

        TestGame.Start(folder);
        Assert.Equal(360, (int)Singleton<PrivilegeManager>.Instance.CurrentMoney);
        // After the restart these two calls add only 50 diamonds, so the earlier claim of reward 2
        // came back with the save.
        Singleton<PrivilegeManager>.Instance.ReceiveReward(1);
        Singleton<PrivilegeManager>.Instance.ReceiveReward(2);
        Assert.Equal(150, (int)User.Me.CurHero.Diamond);
    }

    [Fact]
    public void APaidProductGivesItsDiamondsAndAnUnpaidOneNothing()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        var product = new PurchaseInfo("purchaseDiamond", "diamond300", 30) { RewardDiamond = 300 };
        // Without the paid billing swapped in, the purchase returns false and grants nothing.
        Assert.False(Singleton<PurchaseManager>.Instance.Purchase(product));
        Assert.Equal(0, (int)User.Me.CurHero.Diamond);
        Assert.True(TestGame.PaidPurchase(product));
        Assert.Equal(300, (int)User.Me.CurHero.Diamond);
        Assert.Equal(300, (int)Singleton<GameCountManager>.Instance.GetDiamond);
    }
}
