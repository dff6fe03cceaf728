using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

public class ItemsTests
{
    [Fact]
    public void ItemsAreLookedUpCountedAddedAndUsedAndKeptOverARestart()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        ItemManager items = Singleton<ItemManager>.Instance;
        Assert.Equal("侍宠口粮", items.GetItemInfoByID(30).Name);
        Assert.Equal(10, (int)items.GetItemInfoByID(30).UsedValue);
        items.AddItemByID(30, 5);
        items.UseItem(30, 2);
        items.UseItem(items.GetItemInfoByID(30), 1);
        Assert.Equal(2, items.GetItemNumById(30));
        Assert.Equal(0, items.GetItemNumById(31));

        TestGame.Start(folder);
        Assert.Equal(2, Singleton<ItemManager>.Instance.GetItemNumById(30));
        Assert.Equal(2, (int)User.Me.CurHero.ItemInfoList[Singleton<ItemManager>.Instance.AllItemDic[30]]);
    }
}
