using System.Collections.Generic;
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

public class EquipTests
{
    [Fact]
    public void EquipmentIsMadeFromTheTablesForTheCurrentHeroTheMakeListAndTheStore()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        EquipManager equips = Singleton<EquipManager>.Instance;
        HeroInfo hero = User.Me.CurHero;

        EquipInfo weapon = equips.CreateEquipMatchCurHero(3, EquipColor.Green);
        Assert.All(equips.EquipList, e => Assert.Contains(e.MatchedType, new[] { MatchedHeroType.All, MatchedHeroType.Warrior }));
        Assert.Equal(3, weapon.Level);
        Assert.Equal(EquipColor.Green, weapon.Color);
        Assert.Equal(103, equips.CreateEquip(5, EquipColor.White, true, EquipPos.Weapon).ID);
        Assert.Equal(203, equips.CreateEquip(18, EquipColor.White, false, EquipPos.Weapon).ID);
        Assert.InRange(equips.CreateEquip(1, EquipColor.Gold, false, EquipPos.Helmet).Attribute.MaxHP, 60f, 60f * 2.2f);

        Assert.Equal(4, hero.MakeEquipList.Count);
        for (int i = 0; i < 4; i++)
        {
            MakeEquipDataInfo row = equips.MakeEquipInfoList.Find(r => r.MakeColor == hero.MakeEquipList[i].Color);
            Assert.Equal(row.MeltValueCost, hero.MakeEquipMeltCost[i]);
            Assert.Equal(1 + row.ExtraLv, hero.MakeEquipList[i].Level);
        }

        MakeEquipInfo store = equips.CreateEquipToStore();
        Assert.Equal(equips.EquipColorMeltDic[store.EquipToMake.Color], store.MeltValueCost);
        Assert.Equal(500, store.DiamondPrice);
        Assert.Equal(1, store.EquipToMake.Level);
    }

    [Fact]
    public void MeltingTakesThePiecesOutOfTheBagAndAddsTheirMeltValueKeptOverARestart()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        EquipManager equips = Singleton<EquipManager>.Instance;
        HeroInfo hero = User.Me.CurHero;
        EquipInfo kept = equips.CreateEquip(1, EquipColor.Blue, false, EquipPos.Ring);
        var melt = new List<EquipInfo> { equips.CreateEquip(1, EquipColor.White), equips.CreateEquip(1, EquipColor.Purple) };
        hero.AddNewEquipToBag(kept);
        melt.ForEach(e => hero.AddNewEquipToBag(e));
        EquipInfo helmet = equips.CreateEquip(1, EquipColor.Gold, false, EquipPos.Helmet);
        hero.WearEquip(helmet);

        Assert.Equal(55, equips.GetTotalMeltValue(melt));
        Assert.Equal(new[] { kept }, equips.MeltSomeEquip(melt));
        Assert.Equal(55, (int)hero.MeltValue);

        TestGame.Start(folder);
        hero = User.Me.CurHero;
        Assert.Equal(55, (int)hero.MeltValue);
        Assert.Equal(EquipPos.Ring, Assert.Single(hero.BagEquipList).Position);
        Assert.Equal(helmet.Attribute.MaxHP, hero.EquipedList[EquipPos.Helmet].Attribute.MaxHP, 3);
        Assert.Equal(4, hero.MakeEquipMeltCost.Count);
    }
}
