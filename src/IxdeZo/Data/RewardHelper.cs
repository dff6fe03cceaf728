/*
 * Every reward, single or listed, goes through the one-reward GetReward, which picks the store for
 * each kind by a switch. GetCommonRewardList turns table text into CommonRewardData values for it.
 * The RewardFigureOut overloads build one log line and send it through ServerManager.UserBehavior,
 * the same call IsCostAvailable uses after it takes diamonds. The show methods only open windows
 * and give nothing, so a caller gives the reward with GetReward and shows it as a separate step.
 */
using System.Collections.Generic;
using System.Linq;
using FensaVel.UI;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// Gives rewards to the current hero, each kind to the manager that holds it; takes costs from
    /// it; shows rewards; and logs both on the server (the account's log).
    /// </summary>
    public static class RewardHelper
    {
        /// <summary>
        /// Gold, Diamond and Honour change the hero's own fields and call SaveCommonData at once;
        /// the other kinds are handed to their managers. A type with no case here, such as Exp,
        /// falls out of the switch and gives nothing.
        /// </summary>
        public static void GetReward(CommonRewardData reward, RewardSourceType source)
        {
            HeroInfo hero = User.Me.CurHero;
            switch (reward.Type)
            {
                case CommonRewardType.Gold:
                    hero.Gold += reward.Num;
                    hero.SaveCommonData();
                    break;
                // Diamonds are also counted in GameCountManager, and IsCostAvailable keeps that
                // count from its side too.
                case CommonRewardType.Diamond:
                    hero.Diamond += reward.Num;
                    Singleton<GameCountManager>.Instance.AddDiamond(reward.Num);
                    hero.SaveCommonData();
                    break;
                // Both honour values grow by the same Num: a reward of 20 raises CurrentHonour and
                // TotalHonour by 20 each.
                case CommonRewardType.Honour:
                    hero.CurrentHonour += reward.Num;
                    hero.TotalHonour += reward.Num;
                    hero.SaveCommonData();
                    break;
                case CommonRewardType.Item:
                    Singleton<ItemManager>.Instance.AddItemByID(reward.ID, reward.Num);
                    break;
                case CommonRewardType.GeniusFrag:
                    hero.GainGeniusFrag(reward.ID, reward.Num);
                    break;
                case CommonRewardType.PetFrag:
                    Singleton<PetManager>.Instance.AddPetFragNum(reward.ID, reward.Num);
                    break;
                case CommonRewardType.Pet:
                    // A pet not yet owned is generated from the fragments it takes; an owned one
                    // turns into its ChangeFragNum fragments.
                    PetManager pets = Singleton<PetManager>.Instance;
                    PetInfo pet = pets.AllPetList[reward.ID];
                    // The pet's state is checked again on each pass. If GeneratePet moves the
                    // state off Null, a Num of 3 for an unowned pet adds NextStarUnlockNum
                    // fragments and makes the pet on the first pass, then adds ChangeFragNum
                    // fragments on each of the other two.
                    for (int i = 0; i < reward.Num; i++)
                    {
                        if (pet.CurrentPetState == PetState.Null)
                        {
                            pets.AddPetFragNum(pet.PetID, pet.NextStarUnlockNum);
                            pets.GeneratePet(pet);
                        }
                        else
                        {
                            pets.AddPetFragNum(pet.PetID, pet.ChangeFragNum);
                        }
                    }
                    break;
                case CommonRewardType.Jewel:
                    Singleton<JewelManager>.Instance.GainNewJewel(Singleton<JewelManager>.Instance.AllJewelList[reward.ID], reward.Num);
                    break;
                case CommonRewardType.Fashion:
                    // Num is not read here, so a fashion reward adds a single fashion whatever its
                    // count.
                    hero.AddNewFashionToBag(Singleton<FashionManager>.Instance.GetFashionByRewardId(reward.ID).GetCopy());
                    break;
            }
        }

        public static void GetReward(List<CommonRewardData> rewards, RewardSourceType source)
        {
            // The source is passed on unchanged and rewards are given in list order; an empty list
            // gives nothing.
            rewards.ForEach(reward => GetReward(reward, source));
        }

        public static CommonRewardData GetCommonReward(CommonRewardType type, int id, int num)
        {
            return new CommonRewardData(type, id, num);
        }

        /// <summary>The rewards of a text of Type#Id#Num entries joined by commas, e.g. "Item#30#10,Gold#0#1000".</summary>
        public static List<CommonRewardData> GetCommonRewardList(string rewards)
        {
            // "Item#30#10,Gold#0#1000" gives (Item, 30, 10) and (Gold, 0, 1000). Enum.Parse is
            // case-sensitive, so an unknown or miscased type name throws, as does an entry with
            // fewer than three parts or a number int.Parse can't read. An empty text splits into
            // one empty entry and throws too.
            return rewards.Split(',').Select(reward =>
            {
                string[] s = reward.Split('#');
                return GetCommonReward((CommonRewardType)System.Enum.Parse(typeof(CommonRewardType), s[0]), int.Parse(s[1]), int.Parse(s[2]));
            }).ToList();
        }

        /// <summary>Logs rewards given, with the reason and the kind of change.</summary>
        public static void RewardFigureOut(string reason, List<CommonRewardData> rewards, ChuJianDataLog.ChangeType changeType)
        {
            // With the reason "Chest" and the rewards above, the line sent is "Chest
            // Item:30:10,Gold:0:1000", filed under the name of changeType.
            string list = string.Join(",", rewards.Select(r => r.Type + ":" + r.ID + ":" + r.Num).ToArray());
            MonoSingleton<ServerManager>.Instance.UserBehavior(changeType.ToString(), reason + " " + list);
        }

        public static void RewardFigureOut(string reason, ChuJianDataLog.ChangeType changeType, CommonRewardData reward)
        {
            // The single-reward overload takes changeType before the reward, the reverse of the
            // list overload's order.
            RewardFigureOut(reason, new List<CommonRewardData> { reward }, changeType);
        }

        public static void ShowCommonRewardPopup(List<CommonRewardData> rewards)
        {
            MMUIManager.Instance.OpenWindow("CommonRewardPopup", MMUIHelper.Hash("rewards", rewards));
        }

        public static void ShowCommonRewardTips(CommonRewardData reward)
        {
            MMUIManager.Instance.OpenWindow("CommonRewardTips", MMUIHelper.Hash("reward", reward));
        }

        public static void ShowPetChest(List<CommonRewardData> rewards, string chestType)
        {
            MMUIManager.Instance.OpenWindow("PetChestPopup", MMUIHelper.Hash("rewards", rewards, "chestType", chestType));
        }

        /// <summary>
        /// Takes the cost in diamonds from the hero when it has enough, logging what it was for;
        /// otherwise says so and takes nothing.
        /// </summary>
        public static bool IsCostAvailable(UsedItemType type, int cost, string reason, ChuJianDataLog.ConsumeChangeType changeType)
        {
            HeroInfo hero = User.Me.CurHero;
            // The test is strict, so a cost equal to the hero's diamonds goes through: 50 diamonds
            // and a cost of 50 leave 0.
            if (hero.Diamond < cost)
            {
                MessageHelper.ShowShortMessage("钻石不足");
                return false;
            }
            // The deduction, GameCountManager's count and check, the save and the log all happen
            // only after the test passes; type shows up only in the log text, because what is
            // taken is always diamonds.
            hero.Diamond -= cost;
            Singleton<GameCountManager>.Instance.CostDiamond(cost);
            Singleton<GameCountManager>.Instance.CheckDiamond();
            hero.SaveCommonData();
            MonoSingleton<ServerManager>.Instance.UserBehavior(changeType.ToString(), reason + " " + type + ":" + cost);
            return true;
        }
    }
}
