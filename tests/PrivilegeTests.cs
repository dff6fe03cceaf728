using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using LitJson;
using Xunit;

public class PrivilegeTests
{
    [Fact]
    public void ServerSetsTheLevelAndEachRewardIsReceivedOnce()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        PrivilegeManager privilege = Singleton<PrivilegeManager>.Instance;
        Assert.Equal(1, (int)privilege.UserPrivilege);
        Assert.Equal(3, privilege.Privilege.DiamondPlateTime);
        Assert.Equal(300, (int)privilege.CurrentVipValue);

        var vip = new JsonData();
        vip["VipLevel"] = 2;
        vip["VipMoney"] = 360;
        GameServer.Server.Instance.Push("vipData", vip);
        Assert.Equal(2, (int)privilege.UserPrivilege);
        Assert.Equal(360, (int)privilege.CurrentMoney);

        privilege.ReceiveReward(3);
        privilege.ReceiveReward(2);
        privilege.ReceiveReward(2);
        Assert.Equal(100, (int)User.Me.CurHero.Diamond);

        TestGame.Start(folder);
        Singleton<PrivilegeManager>.Instance.ReceiveReward(1);
        Singleton<PrivilegeManager>.Instance.ReceiveReward(2);
        Assert.Equal(150, (int)User.Me.CurHero.Diamond);
    }
}
