/*
 * Exercises the jewel manager, jewel boxes and magic cards, each time against a game started in a
 * new save folder. Calling TestGame.Start a second time on the same folder reloads the saved
 * state, so the assertions after it check what was kept. The helpers read the JewelManager
 * singleton, look up a jewel by id in AllJewelList and count a jewel in the bag.
 */
using System.Linq;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using Xunit;

public class JewelsTests
{
    private static JewelManager Jewels
    {
        // Read through the property on every use rather than held in a field, so code after a
        // second TestGame.Start sees whatever instance is current at that point.
        get { return Singleton<JewelManager>.Instance; }
    }

    private static JewelBaseInfo Jewel(int id)
    {
        return Jewels.AllJewelList[id];
    }

    private static int Bag(int id)
    {
        // A jewel id with no bag entry counts as 0, and a stored count is cast to int.
        return Jewels.JewelsBag.ContainsKey(id) ? (int)Jewels.JewelsBag[id] : 0;
    }

    [Fact]
    public void EquippedJewelsGiveAttributesAndPowerAndSurviveARestart()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // Two of 101 and one each of 201 and 202 go to the bag. Each successful equip takes one
        // from the bag, so after the two equips 101 has 1 left and 201 has 0.
        Jewels.GainNewJewel(Jewel(101), 2);
        Jewels.GainNewJewel(Jewel(201));
        Jewels.GainNewJewel(Jewel(202));
        Assert.True(Jewels.EquipJewel(EquipPos.Weapon, Jewel(101), 0));
        Assert.True(Jewels.EquipJewel(EquipPos.Weapon, Jewel(201), 1));
        // The weapon refuses jewels in slots 2 and 3, and a refused 101 stays in the bag.
        Assert.False(Jewels.EquipJewel(EquipPos.Weapon, Jewel(202), 2));
        Assert.False(Jewels.EquipJewel(EquipPos.Weapon, Jewel(101), 3));
        Assert.Equal(1, Bag(101));
        Assert.Equal(0, Bag(201));

        // Restarting on the same folder reloads the equipped jewels: strength 10, fight power 120,
        // a 0.1 skill value within 3 decimals, the two jewel ids and the Bleed skill all come
        // back, and the bag still holds one 101.
        TestGame.Start(folder);
        Assert.Equal(10, Jewels.GetJewelPosAttribute(EquipPos.Weapon).Strength);
        Assert.Equal(120, Jewels.GetFightPower());
        Assert.Equal(0.1f, Jewels.GetSuperJewelPos(EquipPos.Weapon).SkillInfo.FinalValue, 3);
        Assert.Equal(new[] { 101, 201 }, User.Me.CurHero.MyJewelList.Select(j => j.Id).OrderBy(id => id));
        Assert.Equal("Bleed", User.Me.CurHero.MyJewelSkillList.Single().SkillName);
        Assert.Equal(1, Bag(101));

        // Taking the worn weapon off takes its jewels back to the bag.
        User.Me.CurHero.AddNewEquipToBag(EquipManager.Instance.CreateEquip(20, EquipColor.Gold, true, EquipPos.Weapon), true);
        // A gold weapon is put in the bag first. Getting off the worn weapon moves 101 from 1 to 2
        // and 201 from 0 to 1, and jewel fight power falls to 0.
        User.Me.CurHero.GetOffEquip(EquipPos.Weapon);
        Assert.Equal(0, Jewels.GetFightPower());
        Assert.Equal(2, Bag(101));
        Assert.Equal(1, Bag(201));
    }

    [Fact]
    public void MeltListLevelsUpByHandAndTheRestAutomatically()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        User.Me.CurHero.Gold = 1000;
        Jewels.GainNewJewel(Jewel(101), 7);
        // Three 101s go on the melt list, and JewelLevelUp turns them into one 102 for 100 gold:
        // the bag goes 7 to 4, 102 goes 0 to 1, gold goes 1000 to 900, and the list is emptied.
        for (int i = 0; i < 3; i++)
            Jewels.AddJewelToMeltList(Jewel(101));
        Jewels.JewelLevelUp();
        Assert.Empty(Jewels.MeltJewelList);
        Assert.Equal(4, Bag(101));
        Assert.Equal(1, Bag(102));
        Assert.Equal(900, (int)User.Me.CurHero.Gold);

        // The automatic level-up melts the remaining 101s in threes. 4 becomes 1 and gives a
        // second 102 for another 100 gold, and it marks level 2 in CommonJewelLevelDic.
        Jewels.AutoJewelLevelUp();
        Assert.Equal(1, Bag(101));
        Assert.Equal(2, Bag(102));
        Assert.Equal(800, (int)User.Me.CurHero.Gold);
        Assert.True(Jewels.CommonJewelLevelDic[2]);
    }

    [Fact]
    public void MeltListTakesNoMoreThanTheBagAndAShortListDoesNothing()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        User.Me.CurHero.Gold = 1000;
        Jewels.GainNewJewel(Jewel(111), 2);
        // The melt list stops at the bag count, so only two of the three adds land. Two is short
        // of a melt, so JewelLevelUp leaves the bag and the gold unchanged.
        for (int i = 0; i < 3; i++)
            Jewels.AddJewelToMeltList(Jewel(111));
        Assert.Equal(2, Jewels.MeltJewelList.Count);
        Jewels.JewelLevelUp();
        Assert.Equal(2, Bag(111));
        Assert.Equal(1000, (int)User.Me.CurHero.Gold);
    }

    [Fact]
    public void JewelBoxesOpenIntoAWeightedDropOfTheirGroup()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        JewelDropManager drops = Singleton<JewelDropManager>.Instance;
        // Opening box 2 yields a Jewel reward, and the bag then holds one 201.
        Assert.Equal(CommonRewardType.Jewel, drops.UseJewelBox(2)[0].Type);
        Assert.Equal(1, Bag(201));

        // Seeding Unity's random makes the 200 openings of box 1 repeatable. Every opening that
        // gives neither 101 nor 111 must pay 500 gold; for example, 120 and 60 of them leave 20
        // openings, which is 10000 gold.
        UnityEngine.Random.InitState(3);
        for (int i = 0; i < 200; i++)
            drops.UseJewelBox(1);
        Assert.InRange(Bag(101), 95, 145);
        Assert.InRange(Bag(111), 40, 80);
        Assert.Equal(500 * (200 - Bag(101) - Bag(111)), (int)User.Me.CurHero.Gold);
    }

    [Fact]
    public void MagicCardsAreGainedAndTheNewestIsUsed()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        MagicCardManager cards = Singleton<MagicCardManager>.Instance;
        // Two cards are gained from the first two entries of MagicCardDataList, and both are still
        // listed after the restart.
        cards.GetNewMagicCard(new MagicCardInfo(LocalData.Instance.MagicCardDataList[0]));
        cards.GetNewMagicCard(new MagicCardInfo(LocalData.Instance.MagicCardDataList[1]));

        TestGame.Start(folder);
        cards = Singleton<MagicCardManager>.Instance;
        Assert.Equal(2, cards.CurrentMagicCardList.Count);
        // Each use consumes one card. The first use gives two 101s and leaves the card with Id 1;
        // the second gives 1000 gold and empties the list.
        cards.UseNewMagicCard();
        Assert.Equal(2, Bag(101));
        Assert.Equal(1, cards.CurrentMagicCardList[0].Id);
        cards.UseNewMagicCard();
        Assert.Equal(1000, (int)User.Me.CurHero.Gold);
        Assert.Empty(cards.CurrentMagicCardList);
    }

    [Fact]
    public void ScriptDrivesTheJobsThroughTheBindings()
    {
        string script = TestGame.Script("jewels.lua");
        // jewels.lua runs as the entry script, and its tab-separated printed lines are matched
        // after line endings are normalised to \n.
        string output = TestGame.Start(TestGame.NewSaveFolder(), script).Replace("\r\n", "\n");
        Assert.Contains("weapon strength\t10\tjewel power\t120\tskill\tBleed", output);
        Assert.Contains("automatic level up: ruby\t0\tfine ruby\t2\tgold\t19800", output);
        Assert.Contains("weapon taken off: ruby\t1\tjewel power\t0", output);
        Assert.Contains("gold ten\t10\tdiamonds\t1000\tgold draws left\t3", output);
        Assert.Contains("refreshed: free today\tTrue\tgold draws left\t5", output);
        Assert.Contains("privilege reward\t0", output);
        Assert.Contains("account fair\ttrue", output);
    }
}
