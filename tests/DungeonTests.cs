/*
 * Builds a dungeon from the first table entry and checks that its drops map item infos to chances
 * of 0.5 and 0.2. It also checks that the boss is monster 101 at level 10, with max HP 500 + 50 ×
 * 9 = 950, while the table's own monster stays at level 1.
 */
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

public class DungeonTests
{
    [Fact]
    public void DungeonDropsBecomeItemChancesAndItsBossIsTheTablesMonsterAtTheBossLevel()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        var dungeon = new DungeonInfo(LocalData.Instance.DungeonDataList[0]);
        ItemManager items = Singleton<ItemManager>.Instance;

        Assert.Equal(2, dungeon.ItemDropChanceDic.Count);
        Assert.Equal(0.5f, dungeon.ItemDropChanceDic[items.GetItemInfoByID(30)]);
        Assert.Equal(0.2f, dungeon.ItemDropChanceDic[items.GetItemInfoByID(31)]);

        MonsterInfo boss = dungeon.GetDungeonBoss();
        Assert.Equal(101, boss.ID);
        Assert.Equal(10, boss.Level);
        Assert.Equal(500 + 50 * 9, boss.MaxHP);
        Assert.Equal(1, Singleton<MonsterManager>.Instance.MonsterList.Find(m => m.ID == 101).Level);
    }
}
