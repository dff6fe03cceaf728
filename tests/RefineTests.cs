/*
 * Checks equipment refining. Levelling a slot costs gold and is held to the hero's level and to
 * the slot's cap. A rank-up costs gold and items and lifts the cap. Growth values come from level
 * bands and ranks, and the results survive a restart.
 */
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

public class RefineTests
{
    [Fact]
    public void SlotLevelsUpWhileGoldAndHeroLevelAllowRanksUpAtItsCapAndIsKept()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        RefineInfo weapon = hero.PosRefineData[EquipPos.Weapon];
        hero.Gold = 100000;
        hero.CurLevel = 5;

        // With the hero at level 5, quick refine stops after five levels. At hero level 15 it
        // stops at the slot's cap of 10, so five more are added.
        Assert.Equal(5, hero.QuickRefine(EquipPos.Weapon));
        hero.CurLevel = 15;
        Assert.Equal(5, hero.QuickRefine(EquipPos.Weapon));
        Assert.Equal(10, weapon.CurLevel);
        // Levels 0..9 cost 100 + 50 * level each.
        Assert.Equal(100000 - 3250, (int)hero.Gold);
        // Only the weapon slot has reached refine level 10.
        Assert.Equal(1, Singleton<EquipRefineManager>.Instance.GetReachedRefineNum(10));

        // The first rank-up is refused for lack of two of item 23. Once they are given, it spends
        // them and 1000 gold, sets rank 1 and raises the cap to 20.
        Assert.False(hero.RefineRankUp(EquipPos.Weapon));
        Singleton<ItemManager>.Instance.AddItemByID(23, 2);
        Assert.True(hero.RefineRankUp(EquipPos.Weapon));
        Assert.Equal(1, weapon.CurRank);
        Assert.Equal(20, weapon.MaxLevel);
        Assert.Equal(100000 - 3250 - 1000, (int)hero.Gold);
        Assert.Equal(0, Singleton<ItemManager>.Instance.GetItemNumById(23));

        // Ten refine levels at the first band's growth, and rank 1's growth at level 10.
        SLAttribute attri = weapon.GetCurFinalRefineAttri(HeroType.Warrior);
        // Traced: 10 levels × 5 attack = 50, plus 5 for rank 1 (the level-10 growth shown in the
        // next test), gives 55.
        Assert.Equal(55f, attri.Attack);
        Assert.Equal(11f, attri.Crit);

        // With the cap now at 20, the refusal comes from gold alone: 599 is one short of 100 + 50
        // * 10.
        hero.Gold = 599;
        Assert.False(hero.RefineLevelUp(EquipPos.Weapon));
        Assert.Equal(10, weapon.CurLevel);

        // Restarting on the same folder must bring back the level, the rank and the gold that was
        // spent.
        TestGame.Start(folder);
        RefineInfo loaded = User.Me.CurHero.PosRefineData[EquipPos.Weapon];
        Assert.Equal(10, loaded.CurLevel);
        Assert.Equal(1, loaded.CurRank);
        Assert.Equal(100000 - 3250 - 1000, (int)User.Me.CurHero.Gold);
    }

    [Fact]
    public void GrowthComesFromTheLevelsBandFallsBackToKey10AndRankRAddsTheGrowthAtLevelR10()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        RefineInfo weapon = User.Me.CurHero.PosRefineData[EquipPos.Weapon];

        Assert.Equal(5f, weapon.GetRefineGrowAttri(10, EquipPos.Weapon, HeroType.Warrior).Attack);
        // Level 15 falls in a band that grows 8. Level 1000 has no band and falls back to the
        // key-10 entry of 5.
        Assert.Equal(8f, weapon.GetRefineGrowAttri(15, EquipPos.Weapon, HeroType.Warrior).Attack);
        Assert.Equal(5f, weapon.GetRefineGrowAttri(1000, EquipPos.Weapon, HeroType.Warrior).Attack);
        // Rank 0 adds nothing. Rank 2 gives 13, which is 5 + 8. The knight's weapon has its own
        // table, worth 6 at rank 1.
        Assert.Equal(0f, weapon.GetRankUpAttri(0, EquipPos.Weapon, HeroType.Warrior).Attack);
        Assert.Equal(13f, weapon.GetRankUpAttri(2, EquipPos.Weapon, HeroType.Warrior).Attack);
        Assert.Equal(6f, weapon.GetRankUpAttri(1, EquipPos.Weapon, HeroType.Knight).Attack);
        // At refine level 0 the final value is 0, even at rank 2.
        Assert.Equal(0f, weapon.GetFinalRefineAttri(0, 2, EquipPos.Weapon, HeroType.Warrior).Attack);
    }

    [Fact]
    public void EverySlotOfEveryClassHasItsGrowthUpToTheTopLevelAndRank()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        HeroInfo hero = User.Me.CurHero;
        float maxHP = hero.MaxHP;
        hero.Gold = 100;
        // 100 gold pays exactly the first level, 100 + 50 * 0. One armour level adds 40 max HP,
        // compared to three decimal places.
        Assert.True(hero.RefineLevelUp(EquipPos.Armour));
        Assert.Equal(maxHP + 40f, hero.MaxHP, 3);
        // Every class and slot pair is scored at the top level with rank top / 10 in integer
        // division. A positive point score shows that its tables give growth there.
        int top = Singleton<CommonData>.Instance.MaxLevel;
        foreach (HeroType type in System.Enum.GetValues(typeof(HeroType)))
            foreach (EquipPos pos in System.Enum.GetValues(typeof(EquipPos)))
                Assert.True(EquipManager.Instance.GetPoint(hero.PosRefineData[pos].GetFinalRefineAttri(top, top / 10, pos, type)) > 0);
    }
}
