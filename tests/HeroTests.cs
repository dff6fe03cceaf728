/*
 * Covers the hero's levels and rebirth, free points, final values from equipment and fashions,
 * fight power, skills, ranks, saved progress, the discount reset with the server upload, and hits
 * on the stage. Most tests change state, restart on the same folder and compare. The last test
 * runs hero.lua twice on one folder, so the second run prints what the first one saved.
 */
using System;
using System.IO;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Role;
using IxdeZo.Stage;
using IxdeZo.Utility;
using IxdeZo.Utils;
using LitJson;
using UnityEngine;
using Xunit;

public class HeroTests
{
    [Fact]
    public void ExpMakesLevelsUpToTheCapAndARebirthRaisesIt()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        // 250 experience from level 1 is expected to give level 3 with 50 left over and 6 free
        // points. A rebirth at level 3 leaves UpgradeLevel at 0. 1000000 experience stops at level
        // 60 with four skill slots. A rebirth there gives UpgradeLevel 1, level 1 and 20 more free
        // points.
        hero.AddExp(250);
        Assert.Equal(new[] { 3, 50, 6 }, new[] { (int)hero.CurLevel, (int)hero.CurExp, hero.LeftAttribute });
        hero.RebornHero();
        Assert.Equal(0, hero.UpgradeLevel);
        hero.AddExp(1000000);
        Assert.Equal(60, (int)hero.CurLevel);
        Assert.True(hero.ReachCurMaxLevel);
        Assert.Equal(4, hero.UnlockedSkillSlotNum);
        Assert.Equal(4, User.Me.GetUnlockedSlotNum());
        int points = hero.LeftAttribute;
        hero.RebornHero();
        Assert.Equal(new[] { 1, 1, points + 20 }, new[] { hero.UpgradeLevel, (int)hero.CurLevel, hero.LeftAttribute });
        // The pet rebirth is expected to open a second pet slot, which the restart keeps.
        Singleton<PetManager>.Instance.RebornPet();
        Assert.Equal(2, Singleton<PetManager>.Instance.CurrentPetSlot.Count);
        TestGame.Start(folder);
        hero = User.Me.CurHero;
        Assert.Equal(new[] { 1, 1, points + 20 }, new[] { hero.UpgradeLevel, (int)hero.CurLevel, hero.LeftAttribute });
        Assert.Equal(2, Singleton<PetManager>.Instance.CurrentPetSlot.Count);
    }

    [Fact]
    public void FreePointsAreConfirmedOrTakenBackAndRaiseTheFinalValues()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        hero.AddExp(250);
        float attack = hero.Attack;
        // Asking for 100 strength with 6 free points takes 6. Removing 2 leaves 4 unsaved and 2
        // free. Confirming adds 12 attack, which is 3 per strength point.
        hero.AddAttri(FLAttri.Strength, 100);
        hero.MinusAttri(FLAttri.Strength, 2);
        Assert.Equal(new[] { 4, 2 }, new[] { hero.UnSavedAttriNum, hero.LeftAttribute });
        hero.ConfirmUnsavedAttri();
        Assert.Equal(attack + 4 * 3, hero.Attack, 3);
        Assert.Equal(EquipManager.Instance.GetPoint(hero.FinalAttribute), (int)Singleton<FightPowerAccountManager>.Instance.PowerFromAttri);
        // This agility point is never confirmed, so the restart is expected to show strength 4
        // with 2 free points. ResetUserAttri then returns all 6.
        hero.AddAttri(FLAttri.Agility);
        TestGame.Start(folder);
        hero = User.Me.CurHero;
        Assert.Equal(new[] { 4, 2 }, new[] { hero.UserBaseFLAttribute.Strength, hero.LeftAttribute });
        hero.ResetUserAttri();
        Assert.Equal(new[] { 0, 6 }, new[] { hero.UserBaseFLAttribute.Strength, hero.LeftAttribute });
    }

    [Fact]
    public void WornEquipmentRefinesAndFashionsCountInTheFinalValues()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        HeroInfo hero = User.Me.CurHero;
        float strength = hero.FinalFLAttribute.Strength, maxHP = hero.MaxHP;
        // A level 20 gold weapon raises final strength. MaxHP is expected to equal the old value
        // plus the blade's MaxHP plus 25 for each point of final stamina above 8.
        EquipInfo blade = EquipManager.Instance.CreateEquip(20, EquipColor.Gold, true, EquipPos.Weapon);
        hero.AddNewEquipToBag(blade, true);
        Assert.True(hero.FinalFLAttribute.Strength > strength);
        Assert.Equal(hero.FinalAttribute.MaxHP, maxHP + blade.Attribute.MaxHP + 25 * (hero.FinalFLAttribute.Stamina - 8), 2);
        maxHP = hero.MaxHP;
        // Fashion 1101 is expected to raise MaxHP by 5 percent.
        hero.WearFashion(FashionManager.Instance.GetFashionCopy(1101));
        Assert.Equal(maxHP * 1.05f, hero.MaxHP, 2);
    }

    [Fact]
    public void FightPowerFollowsEachChangeOfTheFinalValuesAsTheNextStartCountsIt()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        int power = hero.TotalPower;
        // Each change must move total power, and the last value must match what the next start
        // computes from the save. The helmet is taken off and then worn again as the last bag
        // piece. Gold is set before the refine so that the refine can be paid.
        Action[] changes =
        {
            () => hero.AddExp(1000),
            () => hero.AddNewEquipToBag(EquipManager.Instance.CreateEquip(10, EquipColor.Purple, true, EquipPos.Helmet), true),
            () => hero.GetOffEquip(EquipPos.Helmet),
            () => hero.WearEquip(hero.BagEquipList.Last()),
            () => { hero.Gold = 100000; hero.RefineLevelUp(EquipPos.Helmet); },
            () => hero.WearFashion(FashionManager.Instance.GetFashionCopy(1101)),
            () => hero.GetOffFashion(FashionManager.Instance.GetFashionCopy(1101).FaPosition),
            () => { hero.AddExp(10000000); hero.RebornHero(); },
        };
        foreach (Action change in changes)
        {
            change();
            Assert.NotEqual(power, (int)hero.TotalPower);
            power = hero.TotalPower;
        }
        TestGame.Start(folder);
        Assert.Equal(power, (int)User.Me.CurHero.TotalPower);
    }

    [Fact]
    public void SkillsAreGainedOnceEquippedCountInPowerAndAreSaved()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        var whirl = new SkillInfo(LocalData.Instance.SkillDataList[0]);
        hero.GainSkill(whirl);
        // Gaining a second skill built from the same data is expected to keep a single skill. With
        // it in slot 0, power from skills reads 120. IsAutoSkill is changed before SaveSkillData,
        // and the restart reads false.
        hero.GainSkill(new SkillInfo(LocalData.Instance.SkillDataList[0]));
        hero.EquipSkill(0, whirl);
        hero.IsAutoSkill = false;
        hero.SaveSkillData();
        Assert.Single(hero.SkillList);
        Assert.Equal(120, (int)Singleton<FightPowerAccountManager>.Instance.PowerFromSkill);
        TestGame.Start(folder);
        hero = User.Me.CurHero;
        Assert.True(hero.ContainsSkill(whirl));
        Assert.Equal("旋风斩", hero.SkillSlotInfo[0].Name);
        Assert.False(hero.IsAutoSkill);
        hero.ResetAllSkill();
        Assert.Empty(hero.MySkillList);
    }

    [Fact]
    public void RanksComeFromTheServerAndHonourFromRewards()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        // The ranks loaded by LoadServerData are expected back after the restart as 128, 96, 230,
        // 77, 154 and 61. The 50-honour reward raises both current and total honour.
        hero.LoadServerData();
        RewardHelper.GetReward(new CommonRewardData(CommonRewardType.Honour, 50), RewardSourceType.Other);
        hero.WinCount = 3;
        hero.SaveCommonData();
        TestGame.Start(folder);
        hero = User.Me.CurHero;
        Assert.Equal(new[] { 128, 96, 230, 77, 154, 61 }, new[] { hero.CurrentPvpRank, hero.TopPvpRank, hero.PowerRank, hero.BonusRank, hero.StageRank, hero.PvpDamageRank });
        Assert.Equal(new[] { 50, 50, 3 }, new[] { (int)hero.CurrentHonour, (int)hero.TotalHonour, hero.WinCount });
    }

    [Fact]
    public void StageProgressAndArtifactsAreSaved()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        hero.CurMaxStage = 12;
        hero.DungeonPassList[1] = 3;
        hero.StageChestGetList.Add(10);
        hero.SaveDungeonData();
        hero.UnlockArtifact(2);
        // The second unlock of artifact 2 is expected not to store it a second time.
        hero.UnlockArtifact(2);
        TestGame.Start(folder);
        hero = User.Me.CurHero;
        Assert.Equal(new[] { 12, 3, 10 }, new[] { hero.CurMaxStage, hero.DungeonPassList[1], hero.StageChestGetList[0] });
        Assert.Equal(new[] { 2 }, hero.ArtifactList);
    }

    [Fact]
    public void DiscountCountsStartAnewWithANewActivityVersionAndTheServerKeepsWhatIsSent()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        HeroInfo hero = User.Me.CurHero;
        hero.DiscountCount = 2;
        // DiscountCount survives RefreshData while the activity version is unchanged. Once
        // "btn_geniusTence" has version 3, the count resets to 0 and the hero records version 3.
        hero.RefreshData();
        Assert.Equal(2, hero.DiscountCount);
        EDActivityManager.Instance.AllActivityDic["btn_geniusTence"].ActivityVersion = 3;
        hero.RefreshData();
        Assert.Equal(new[] { 0, 3 }, new[] { hero.DiscountCount, hero.DiscountVersion });
        hero.UserHeroName = "Shown";
        hero.UpdateUniversalData();
        hero.SendCheatDataToServer();
        // The upload lands in server/store.json inside the save folder. Heroes are keyed by
        // BaseKey, and accounts by UserId with a Log list whose last entry carries AccountEnable.
        JsonData store = JsonMapper.ToObject(File.ReadAllText(Path.Combine(folder, "server", "store.json")));
        Assert.Equal("Shown", store["heroes"][hero.BaseKey]["HeroCommonData"]["UserHeroName"].ToString());
        JsonData log = store["accounts"][User.Me.UserId]["Log"];
        Assert.True((bool)log[log.Count - 1]["AccountEnable"]);
    }

    [Fact]
    public void HitsOnTheStageTakeLifeAndGoToTheDamageTally()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        RoleManager roles = Singleton<RoleManager>.Instance;
        Hero me = roles.MyHero();
        var enemy = new Hero(User.Me.CurHero.GetCopy(), false);
        // Each Hero gets a RoleCpt on a new GameObject, and SetEnemy pairs them. GiveMeAHero and
        // GiveMeSomeMonster are then expected to return exactly these two.
        RoleCpt myCpt = new GameObject("me").AddComponent<RoleCpt>();
        RoleCpt enemyCpt = new GameObject("enemy").AddComponent<RoleCpt>();
        me.SetRoleCpt(myCpt);
        enemy.SetRoleCpt(enemyCpt);
        me.SetEnemy(enemyCpt);
        Assert.Same(me, roles.GiveMeAHero());
        Assert.Same(enemy, roles.GiveMeSomeMonster().Single());
        // With the guild-boss flag set, a normal hit is expected to deal between attack minus
        // armour and twice attack minus armour, to add that to FightDamageCount, and to cut the
        // enemy's HP ratio by damage divided by MaxHP. The enemy's ratio-100 skill kills the hero
        // without adding to the tally. The ratio-0.5 self skill sets the hero's HP ratio to 0.5.
        StageShell.Instance.m_FightingGuildBoss = true;
        roles.ProcessHit(new HitMessage { Source = myCpt, Target = enemyCpt, HitRatio = 1f });
        int damage = GuildDataManager.Instance.FightDamageCount;
        Assert.InRange(damage, (int)(me.Info.Attack - me.Info.Armour), (int)(2 * me.Info.Attack - me.Info.Armour));
        Assert.Equal(1f - damage / enemy.Info.MaxHP, enemy.HpRatio, 3);
        roles.ProcessSkillHit(new SkillMessage { Source = enemyCpt, Targets = { myCpt }, SkillRatio = 100f });
        Assert.False(me.ALive);
        Assert.Equal(damage, (int)GuildDataManager.Instance.FightDamageCount);
        roles.ProcessSkillSelf(new SkillMessage { Source = myCpt, SkillRatio = 0.5f });
        Assert.Equal(0.5f, me.HpRatio, 3);
    }

    [Fact]
    public void ScriptDrivesTheHeroThroughTheWrappersAndARestartKeepsIt()
    {
        string folder = TestGame.NewSaveFolder();
        // The second run starts from the first run's save, hence level 3, 50 exp and the refined
        // helmet in its output.
        string first = RunScript(folder), second = RunScript(folder);
        Assert.Contains("saved:\tHero\t战士\tlevel\t1\texp\t0\tgold\t0", first);
        Assert.Contains("level\t3\texp\t50\tnext\t100\tfree points\t6", first);
        Assert.Contains("taken off\tnone\tbag\t1", first);
        Assert.Contains("skills\t1\tslot 0\t旋风斩\thas it\ttrue", first);
        Assert.Contains("refine\t1\tgold\t5000\t->\t4900", first);
        Assert.Contains("also saved: helmet fashion\t战魂头盔\tarmour refine\t1", second);
        Assert.Contains("saved:\tHero\t战士\tlevel\t3\texp\t50\tgold\t4800\tdiamonds\t300\tfeed\t3\tweapon\t钢剑\twing\t天使之翼\tskill\t旋风斩\tfragments\t3\trefine\t1\tstrength\t2", second);
        Assert.Contains("ranks: pvp\t128\tpower\t230\tstage\t154", second);
    }

    private static string RunScript(string folder)
    {
        // Line endings are turned into "\n" so that the Contains checks do not depend on the
        // platform's newline.
        return TestGame.Start(folder, TestGame.Script("hero.lua")).Replace("\r\n", "\n");
    }
}
