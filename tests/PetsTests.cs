/*
 * Exercises the pet systems: weighted stage drops, one pet's life from fragments to rebirth, draws
 * with eggs and gifts, the guide egg, and merging server data after a restart. The tests drive the
 * PetManager, PetDrawingManager and ItemManager singletons and read them again after a second
 * TestGame.Start on the same folder. Random draws are seeded through UnityEngine.Random and
 * checked against ranges derived from the configured weights.
 */
using System.Collections.Generic;
using System.Linq;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;
using LitJson;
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
            // Outcomes are tallied under a key of the form "Type#ID".
            got[key] = got.ContainsKey(key) ? got[key] + 1 : 1;
        }
        // Group 1 (weight 70): pet 1 (10) or 5 fragments of pet 2 (90); group 2 (30): pet 3
        // (30) or 500 gold (70).
        Assert.InRange(got["Pet#1"], 4000 * 0.07 * 0.8, 4000 * 0.07 * 1.2);
        // Each expected share is the group weight times the drop weight: 0.07 is 0.7 × 0.1, 0.63
        // is 0.7 × 0.9, 0.09 is 0.3 × 0.3 and 0.21 is 0.3 × 0.7. The two common outcomes get ±10%
        // bounds, the rarer two ±20%.
        Assert.InRange(got["PetFrag#2"], 4000 * 0.63 * 0.9, 4000 * 0.63 * 1.1);
        Assert.InRange(got["Pet#3"], 4000 * 0.09 * 0.8, 4000 * 0.09 * 1.2);
        Assert.InRange(got["Gold#0"], 4000 * 0.21 * 0.9, 4000 * 0.21 * 1.1);
        // Drop 2 reports group 2 in every one of 50 draws.
        for (int i = 0; i < 50; i++)
            Assert.Equal(2, drops.GetRandomDrop(2).GroupId);
    }

    [Fact]
    public void PetsAreGeneratedDeployedLevelledStarredSkilledWashedRefinedRebornAndKept()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        PetManager pets = Singleton<PetManager>.Instance;
        ItemManager items = Singleton<ItemManager>.Instance;
        PetInfo fox = pets.AllPetList[1];

        // With no fragments the pet cannot be generated. With 30 it is generated and 20 remain, so
        // a new pet costs 10. The first star-up then takes all 20, raises the star to 2 and opens
        // a second assist-attribute slot, and a second star-up fails with no fragments left.
        Assert.False(pets.GeneratePet(fox));
        pets.AddPetFragNum(1, 30);
        Assert.True(pets.GeneratePet(fox));
        Assert.Equal(20, (int)pets.GetPetFragNum(1));
        Assert.Equal(PetState.Available, fox.CurrentPetState);
        Assert.Equal(1, (int)fox.CurrentLevel);
        Assert.True(fox.StarUp());
        Assert.Equal(0, (int)pets.GetPetFragNum(1));
        Assert.Equal(2, (int)fox.CurrentStar);
        Assert.Equal(2, fox.AssistAttriInfoSlot.Count);
        Assert.False(fox.StarUp());

        // UpPet puts the pet in slot 1 as Assist, and BackPet(1) empties the slot and makes it
        // Available. The pet is then deployed again for the rest of the test.
        pets.UpPet(fox);
        Assert.Same(fox, pets.CurrentPetSlot[1]);
        Assert.Equal(PetState.Assist, fox.CurrentPetState);
        pets.BackPet(1);
        Assert.Null(pets.CurrentPetSlot[1]);
        Assert.Equal(PetState.Available, fox.CurrentPetState);
        pets.UpPet(fox);

        // Level 1 needs 100 experience; a pet stays at or below the hero's level.
        Assert.Equal(-1, (int)fox.NextLevelUpNum);
        // With the hero at level 3, PetLevelUp with item 31 leaves the pet at level 1, while
        // PetLevelUpOne raises it to level 2 with 100 experience. Across the two calls two of the
        // five item 31 are used.
        User.Me.CurHero.CurLevel = 3;
        items.AddItemByID(31, 5);
        pets.PetLevelUp(fox, items.GetItemInfoByID(31));
        Assert.Equal(1, (int)fox.CurrentLevel);
        pets.PetLevelUpOne(fox);
        Assert.Equal(2, (int)fox.CurrentLevel);
        Assert.Equal(100, (int)fox.CurExp);
        Assert.Equal(3, items.GetItemNumById(31));

        // Five of item 25 raise the first skill to star 2 and are all used.
        items.AddItemByID(25, 5);
        pets.PetSkillUp(fox);
        Assert.Equal(2, fox.PetSkillList[0].SkillStar);
        Assert.Equal(0, items.GetItemNumById(25));

        // Refine: level 1 takes 1 essence, level 2 two more; a wash gives back 60% of them.
        items.AddItemByID(24, 3);
        var slot = new List<int> { 0 };
        pets.RefineAttributes(slot, fox);
        pets.RefineAttributes(slot, fox);
        Assert.Equal(1, fox.AssistAttriInfoSlot[0].AttriLevel);
        pets.RefineAttributes(slot, fox);
        Assert.Equal(2, fox.AssistAttriInfoSlot[0].AttriLevel);
        // The wash takes the one item 23 and resets the level to 0. It returns 60% of the 3
        // essences spent, which leaves 1.
        items.AddItemByID(23, 1);
        pets.WashAttriButes(slot, fox);
        Assert.Equal(0, fox.AssistAttriInfoSlot[0].AttriLevel);
        Assert.Equal(1, items.GetItemNumById(24));
        Assert.Equal(0, items.GetItemNumById(23));

        // Power: each attribute's quality power times its level + 1, and 100 per skill star.
        fox.AssistAttriInfoSlot[0] = pets.AllAssistAttriInfo.Find(a => a.AttriID == 1).GetCopy();
        fox.AssistAttriInfoSlot[1] = pets.AllAssistAttriInfo.Find(a => a.AttriID == 3).GetCopy();
        fox.AssistAttriInfoSlot[1].SetAttriLevel(2);
        // The expected power is 20 + 60 × 3 + 200: attribute 1 at level 0 gives 20 × 1, attribute
        // 3 at level 2 gives 60 × 3, and the two skill stars give 200.
        Assert.Equal(20 + 60 * 3 + 200, pets.GetAllPetsFightPower());
        // GoldenPet sets the color type to 1, which is checked after the restart.
        pets.GoldenPet(fox);

        // After the restart the slot, state, star, level, skill star, color and attribute level
        // come back with the same power, and pet 2, never generated, is still Null.
        TestGame.Start(folder);
        pets = Singleton<PetManager>.Instance;
        fox = pets.AllPetList[1];
        Assert.Same(fox, pets.CurrentPetSlot[1]);
        Assert.Equal(PetState.Assist, fox.CurrentPetState);
        Assert.Equal(2, (int)fox.CurrentStar);
        Assert.Equal(2, (int)fox.CurrentLevel);
        Assert.Equal(2, fox.PetSkillList[0].SkillStar);
        Assert.Equal(1, fox.ColorType);
        Assert.Equal(2, fox.AssistAttriInfoSlot[1].AttriLevel);
        Assert.Equal(20 + 60 * 3 + 200, pets.GetAllPetsFightPower());
        Assert.Equal(PetState.Null, pets.AllPetList[2].CurrentPetState);

        // Rebirth undeploys the pet and resets it to level 1 with no experience.
        pets.RebornPet();
        Assert.Null(pets.CurrentPetSlot[1]);
        Assert.Equal(PetState.Available, fox.CurrentPetState);
        Assert.Equal(1, (int)fox.CurrentLevel);
        Assert.Equal(0, (int)fox.CurExp);
    }

    [Fact]
    public void DrawsGrantRewardsAndCountTheDayEggsAndGiftsOpenOldestFirstAndAllIsKept()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        PetDrawingManager drawing = Singleton<PetDrawingManager>.Instance;
        ItemManager items = Singleton<ItemManager>.Instance;
        // A new hero has one egg of a B pet.
        Assert.Single(drawing.CurrentPetEggList);
        PetEggInfo first = drawing.CurrentPetEggList[0];
        Assert.Equal(PetQualityType.B, Singleton<PetManager>.Instance.AllPetList[first.RewardList[0].ID].ThisQuality);

        // The daily count is read first and compared by difference rather than from zero.
        int onceTimes = Singleton<DailyDataManager>.Instance.PetDrawingOnceTimes;
        // One single draw and one ten-draw give 11 results and 11 of item 22. The gold and pet 2
        // fragments they report must equal what the hero and PetManager hold.
        var drawn = new List<PetDrawingItemInfo> { drawing.PurchaseOnce() };
        Assert.Equal(onceTimes + 1, (int)Singleton<DailyDataManager>.Instance.PetDrawingOnceTimes);
        drawn.AddRange(drawing.PurchaseTence());
        Assert.Equal(11, drawn.Count);
        Assert.Equal(11, items.GetItemNumById(22));
        int gold = 0, frags = 0;
        drawn.ForEach(d => { if (d.Reward.Type == CommonRewardType.Gold) gold += d.Reward.Num; if (d.Reward.Type == CommonRewardType.PetFrag) frags += d.Reward.Num; });
        Assert.Equal(gold, (int)User.Me.CurHero.Gold);
        Assert.Equal(frags, (int)Singleton<PetManager>.Instance.GetPetFragNum(2));

        // Two eggs and two gifts are queued behind the starting egg. UsePetEgg returns that first
        // egg's own reward list and makes its pet Available, and the egg now in front holds pet 1.
        drawing.AddPetEgg();
        drawing.AddPetEgg(2);
        drawing.AddPetGift(1);
        drawing.AddPetGift(2);
        Assert.Same(first.RewardList, drawing.UsePetEgg());
        Assert.Equal(PetState.Available, Singleton<PetManager>.Instance.AllPetList[first.RewardList[0].ID].CurrentPetState);
        Assert.Equal(1, drawing.CurrentPetEggList[0].RewardList[0].ID);
        CommonRewardData secondGift = drawing.CurrentPetGiftList[1].RewardList[0];
        // The drawing table's types, ids and weights are flattened into one string so the reloaded
        // table can be compared with it.
        string rolled = string.Join(",", drawing.AllItemData.Values.Select(i => i.Reward.Type + "#" + i.Reward.ID + "#" + i.Weight));

        // After the restart the daily count, the two remaining eggs, both gifts and the table are
        // all kept. Using a gift removes the oldest one, leaving the one recorded as secondGift in
        // front.
        TestGame.Start(folder);
        drawing = Singleton<PetDrawingManager>.Instance;
        Assert.Equal(onceTimes + 1, (int)Singleton<DailyDataManager>.Instance.PetDrawingOnceTimes);
        Assert.Equal(2, drawing.CurrentPetEggList.Count);
        Assert.Equal(1, drawing.CurrentPetEggList[0].RewardList[0].ID);
        Assert.Equal(2, drawing.CurrentPetGiftList.Count);
        drawing.UsePetGift();
        Assert.Equal(secondGift.ID, drawing.CurrentPetGiftList[0].RewardList[0].ID);
        Assert.Equal(rolled, string.Join(",", drawing.AllItemData.Values.Select(i => i.Reward.Type + "#" + i.Reward.ID + "#" + i.Weight)));
    }

    [Fact]
    public void AnEggOpensFromTheGuideOnlyOnceItsModuleStageIsPassed()
    {
        TestGame.Start(TestGame.NewSaveFolder());
        PetDrawingManager drawing = Singleton<PetDrawingManager>.Instance;
        // Opening from the guide leaves the egg in place at first, and raising CurMaxStage to 5
        // lets the next call open it.
        Singleton<PetManager>.Instance.OpenEggWhenGuider();
        Assert.Single(drawing.CurrentPetEggList);
        User.Me.CurHero.CurMaxStage = 5;
        Singleton<PetManager>.Instance.OpenEggWhenGuider();
        Assert.Empty(drawing.CurrentPetEggList);
    }

    [Fact]
    public void APetPartSavedAfterARestartLeavesTheOtherPartsOnTheServer()
    {
        string folder = TestGame.NewSaveFolder();
        TestGame.Start(folder);
        // The fragments are added after a reload, and loading the server's login answer for draws
        // and fragments keeps the 3.
        TestGame.Start(folder);
        Singleton<PetManager>.Instance.AddPetFragNum(1, 3);
        var login = new JsonData();
        login["UserId"] = User.Me.UserId;
        JsonData answer = GameServer.Server.Instance.Handle("login", login);
        Singleton<PetDrawingManager>.Instance.LoadPetDrawingDataFromServer(answer);
        Singleton<PetManager>.Instance.LoadPetFragDataFromServer(answer);
        Assert.Equal(3, (int)Singleton<PetManager>.Instance.GetPetFragNum(1));

        // A server copy with fewer deployed pets empties the slots past its list.
        PetManager pets = Singleton<PetManager>.Instance;
        pets.AddPetFragNum(1, 40);
        pets.AddPetFragNum(2, 40);
        pets.GeneratePet(pets.AllPetList[1]);
        pets.GeneratePet(pets.AllPetList[2]);
        pets.UpPet(pets.AllPetList[1]);
        // The login answer is taken while only pet 1 is deployed. Slot 2 is then unlocked and
        // filled, and loading that earlier slot list keeps pet 1 in slot 1 and clears slot 2.
        answer = GameServer.Server.Instance.Handle("login", login);
        pets.UnLockSlot(2);
        pets.UpPet(pets.AllPetList[2]);
        pets.LoadPetSlotDataFromServer(answer);
        Assert.Same(pets.AllPetList[1], pets.CurrentPetSlot[1]);
        Assert.Null(pets.CurrentPetSlot[2]);
    }
}
