using System.Collections.Generic;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

public class PetsTests
{
    [Fact]
    public void StageDropsPickAWeightedGroupThenAWeightedDropInIt()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        PetDropManager drops = PetDropManager.Instance;
        UnityEngine.Random.InitState(5);
        var got = new Dictionary<string, int>();
        for (int i = 0; i < 4000; i++)
        {
            CommonRewardData reward = drops.GetRandomDrop(1).TheReward;
            string key = reward.Type + "#" + reward.ID;
            got[key] = got.ContainsKey(key) ? got[key] + 1 : 1;
        }
        // Group 1 (weight 70): pet 1 (10) or 5 fragments of pet 2 (90); group 2 (30): pet 3
        // (30) or 500 gold (70).
        Assert.InRange(got["Pet#1"], 4000 * 0.07 * 0.8, 4000 * 0.07 * 1.2);
        Assert.InRange(got["PetFrag#2"], 4000 * 0.63 * 0.9, 4000 * 0.63 * 1.1);
        Assert.InRange(got["Pet#3"], 4000 * 0.09 * 0.8, 4000 * 0.09 * 1.2);
        Assert.InRange(got["Gold#0"], 4000 * 0.21 * 0.9, 4000 * 0.21 * 1.1);
        for (int i = 0; i < 50; i++)
            Assert.Equal(2, drops.GetRandomDrop(2).GroupId);
    }
}
