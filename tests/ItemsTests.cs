/*
 * Covers items and the game-count check, equipment made from the tables, melting, bag capacity and
 * wearing, fashion lookups, rewards and wearing, and a script run that prints the same values.
 * Tests that start again on the same folder check what the save restores. Each test begins with
 * TestGame.Start on its own folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IxdeZo.Utility;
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
        // Trace: 5 of item 30 are added and 2 then 1 are used, leaving 2. The game counts record 5
        // got and 3 used. Item 31, never added, reads 0.
        items.AddItemByID(30, 5);
        items.UseItem(30, 2);
        items.UseItem(items.GetItemInfoByID(30), 1);
        Assert.Equal(2, items.GetItemNumById(30));
        Assert.Equal(0, items.GetItemNumById(31));
        GameCountManager counts = Singleton<GameCountManager>.Instance;
        Assert.Equal(new[] { 5, 3 }, new[] { (int)counts.ItemGetList[30], (int)counts.ItemUseList[30] });

        TestGame.Start(folder);
        Assert.Equal(2, Singleton<ItemManager>.Instance.GetItemNumById(30));
        Assert.Equal(2, (int)User.Me.CurHero.ItemInfoList[Singleton<ItemManager>.Instance.AllItemDic[30]]);
        // More used than was ever got finds the account out.
        Assert.True(Singleton<GameCountManager>.Instance.AccountEnable);
        // Three more uses bring the used count to 6 against 5 got.
        Singleton<ItemManager>.Instance.UseItem(30, 3);
        Assert.False(Singleton<GameCountManager>.Instance.AccountEnable);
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

        // For the warrior hero, every EquipList row is expected to match All or Warrior. The made
        // piece keeps the asked level 3 and green colour.
        EquipInfo weapon = equips.CreateEquipMatchCurHero(3, EquipColor.Green);
        Assert.All(equips.EquipList, e => Assert.Contains(e.MatchedType, new[] { MatchedHeroType.All, MatchedHeroType.Warrior }));
        Assert.Equal(3, weapon.Level);
        Assert.Equal(EquipColor.Green, weapon.Color);
        Assert.Equal(103, equips.CreateEquip(5, EquipColor.White, true, EquipPos.Weapon).ID);
        Assert.Equal(203, equips.CreateEquip(18, EquipColor.White, false, EquipPos.Weapon).ID);
        // A gold helmet at level 1 is expected to have MaxHP between 60 and 132, which is 60 times
        // 2.2.
        Assert.InRange(equips.CreateEquip(1, EquipColor.Gold, false, EquipPos.Helmet).Attribute.MaxHP, 60f, 60f * 2.2f);

        // The make list has four pieces. Each piece's melt cost and level, 1 plus ExtraLv, come
        // from the make-table row of its colour.
        Assert.Equal(4, hero.MakeEquipList.Count);
        for (int i = 0; i < 4; i++)
        {
            MakeEquipDataInfo row = equips.MakeEquipInfoList.Find(r => r.MakeColor == hero.MakeEquipList[i].Color);
            Assert.Equal(row.MeltValueCost, hero.MakeEquipMeltCost[i]);
            Assert.Equal(1 + row.ExtraLv, hero.MakeEquipList[i].Level);
        }

        // The store piece costs its colour's melt value plus 500 diamonds and is made at level 1.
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

        // Melt trace: a white and a purple level 1 piece are worth 55 together. The helmet added
        // to the melt list is worn, so the bag keeps only the ring, and MeltValue becomes 55.
        Assert.Equal(55, equips.GetTotalMeltValue(melt));
        // The worn helmet is not in the bag: it is neither melted nor counted.
        Assert.Equal(new[] { kept }, equips.MeltSomeEquip(new List<EquipInfo>(melt) { helmet }));
        Assert.Equal(55, (int)hero.MeltValue);

        TestGame.Start(folder);
        hero = User.Me.CurHero;
        Assert.Equal(55, (int)hero.MeltValue);
        Assert.Equal(EquipPos.Ring, Assert.Single(hero.BagEquipList).Position);
        // The restart restores the worn helmet with the same MaxHP and a make-cost list of four.
        Assert.Equal(helmet.Attribute.MaxHP, hero.EquipedList[EquipPos.Helmet].Attribute.MaxHP, 3);
        Assert.Equal(4, hero.MakeEquipMeltCost.Count);
    }
    [Fact]
    public void AFullBagRefusesANewPieceButNotAForcedOneAndWearingSwapsThePieceOfTheSlot()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        EquipManager equips = Singleton<EquipManager>.Instance;
        HeroInfo hero = User.Me.CurHero;
        // Passing 2 minus the capacity sets the capacity to 2 whatever it was before.
        hero.EnlargeBagCap(2 - hero.BagCapacity);
        EquipInfo white = equips.CreateEquip(1, EquipColor.White, false, EquipPos.Ring);
        EquipInfo blue = equips.CreateEquip(1, EquipColor.Blue, false, EquipPos.Ring);
        EquipInfo helmet = equips.CreateEquip(1, EquipColor.Gold, false, EquipPos.Helmet);
        hero.AddNewEquipToBag(white);
        // The blue ring is added with true and is expected to be worn rather than bagged. The
        // helmet then fills the bag at 2, so the extra gold piece is refused.
        hero.AddNewEquipToBag(blue, true);
        Assert.False(hero.IsBagFull);
        hero.AddNewEquipToBag(helmet);
        Assert.True(hero.IsBagFull);
        hero.AddNewEquipToBag(equips.CreateEquip(1, EquipColor.Gold));
        Assert.Equal(new[] { white, helmet }, hero.BagEquipList);

        // ForceAddEquipToBag is expected to add the boots past the full bag, making 3.
        hero.ForceAddEquipToBag(equips.CreateEquip(1, EquipColor.Green, false, EquipPos.Boots));
        Assert.Equal(3, hero.BagEquipList.Count);
        // Wearing the white ring swaps the worn blue ring back into the bag, which stays at 3.
        // Taking the white ring off brings the bag to 4 with nothing worn.
        hero.WearEquip(white);
        Assert.Same(white, hero.EquipedList[EquipPos.Ring]);
        Assert.Contains(blue, hero.BagEquipList);
        Assert.DoesNotContain(white, hero.BagEquipList);
        hero.GetOffEquip(EquipPos.Ring);
        Assert.Empty(hero.EquipedList);
        Assert.Equal(4, hero.BagEquipList.Count);
    }
}

public class FashionTests
{
    [Fact]
    public void FashionsAreFoundCopiedPickedAtRandomAndChosenByHeroLevel()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        FashionManager fashions = Singleton<FashionManager>.Instance;
        // Reward id 502 resolves to the same instance as fashion 1102. GetFashionCopy is expected
        // to return a separate object with the same id.
        Assert.Equal("天使之翼", fashions.GetFashionById(1101).FaName);
        Assert.Same(fashions.GetFashionById(1102), fashions.GetFashionByRewardId(502));
        FashionInfo copy = fashions.GetFashionCopy(1101);
        Assert.NotSame(fashions.GetFashionById(1101), copy);
        Assert.Equal(1101, copy.FasionId);
        Assert.Equal(0.05f, fashions.GetFashionById(1103).BonusDic[SLAttri.MaxHP]);
        // The random wing pick is repeated 20 times, and each result must be a wing.
        for (int i = 0; i < 20; i++)
            Assert.Equal(FashionPos.Wing, fashions.GetRandomFashionInfo(FashionPos.Wing).FaPosition);
        // A knight has no helmet fashion at level 40. A warrior's helmet switches from 1001 at
        // level 29 to 1002 at level 30.
        Assert.Null(fashions.GetHeroFashionByLevel(HeroType.Knight, 40, FashionPos.Helmet));
        Assert.Equal(1001, fashions.GetHeroFashionByLevel(HeroType.Warrior, 29, FashionPos.Helmet).FasionId);
        Assert.Equal(1002, fashions.GetHeroFashionByLevel(HeroType.Warrior, 30, FashionPos.Helmet).FasionId);
    }

    [Fact]
    public void RewardedFashionsAreWornShownOnTheHerosModelAndKeptOverARestart()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        FashionManager fashions = Singleton<FashionManager>.Instance;
        // Reward 502 puts one new 1102 wing in the bag. After the refresh, the hero model's
        // FashionCpt holds that same instance.
        RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Fashion, 502, 1), RewardSourceType.Other);
        FashionInfo wing = Assert.Single(User.Me.CurHero.BagFashionList);
        Assert.Equal(1102, wing.FasionId);
        Assert.True(wing.IsNew);
        User.Me.CurHero.WearFashion(wing);
        fashions.RefreshMyselfRoleFashion();
        FashionCptData shown = Singleton<IxdeZo.Role.RoleManager>.Instance.MyHero().FashionCpt.FashionData;
        Assert.Same(wing, shown.FashionDic[FashionPos.Wing]);
        FashionInfo angel = fashions.GetFashionCopy(1101);
        User.Me.CurHero.AddNewFashionToBag(angel);
        // Wearing one wing is expected to unequip the other, in both directions. The model also
        // shows helmet 1001, which the test never put on.
        User.Me.CurHero.WearFashion(angel);
        Assert.False(wing.IsEquiped);
        User.Me.CurHero.WearFashion(wing);
        Assert.False(angel.IsEquiped);
        Assert.Equal(1001, shown.FashionDic[FashionPos.Helmet].FasionId);

        // The restart is expected to restore 1102 as the worn wing, with both wings in the bag.
        TestGame.Start(folder);
        FashionInfo worn = User.Me.CurHero.BodyFashionList[FashionPos.Wing];
        Assert.True(worn.IsEquiped);
        Assert.Equal(1102, worn.FasionId);
        Assert.Equal(2, User.Me.CurHero.BagFashionList.Count);
    }

    [Fact]
    public void AFashionWornWithoutBeingInTheBagIsWornAgainAfterARestart()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // A copy that was never added to the bag is still expected to come back as the single worn
        // fashion.
        User.Me.CurHero.WearFashion(Singleton<FashionManager>.Instance.GetFashionCopy(1002));
        TestGame.Start(folder);
        Assert.Equal(1002, Assert.Single(User.Me.CurHero.BodyFashionList.Values).FasionId);
    }
}

public class ItemsLuaTests
{
    [Fact]
    public void ScriptDrivesTheJobsThroughTheWrappers()
    {
        // items.lua prints tab-separated lines through the script wrappers. The choice item 40
        // offers 3 rewards, the first being 5 of item 32. The gold colour prints as RGBA(1, 0.8,
        // 0.1, 1) and wraps the name in [ffcc1a] and [-]. ff, cc and 1a are 255, 204 and 26 out of
        // 255, which give the same three channels.
        string printed = TestGame.Start(TestGame.NewSaveFolder(), TestGame.Script("items.lua"));
        Assert.Contains("item\t30\t侍宠口粮\texp\t10\tcount\t0\t->\t2", printed);
        Assert.Contains("choice item 40 offers\t3\trewards, the first\tItem\t32\t5", printed);
        Assert.Contains("weapon\t钢剑\t20\tGold\ttrue", printed);
        Assert.Contains("game counts: got\t5\tused\t3\taccount fair\ttrue", printed);
        Assert.Contains("melted: bag\t0\tmelt value\t0\t->\t55\tring worn\ttrue", printed);
        Assert.Contains("warrior helmet at 1 and 30\t铁卫头盔\t战魂头盔", printed);
        Assert.Contains("colour\t金色\tRGBA(1, 0.8, 0.1, 1)\t[ffcc1a]钢剑[-]", printed);
    }
}
