using System.Collections.Generic;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>Gives rewards to the current hero, each kind to the manager that holds it.</summary>
    public static class RewardHelper
    {
        public static void GetReward(CommonRewardData reward, RewardSourceType source)
        {
            HeroInfo hero = User.Me.CurHero;
            switch (reward.Type)
            {
                case CommonRewardType.Gold:
                    hero.Gold += reward.Num;
                    hero.SaveCommonData();
                    break;
                case CommonRewardType.Diamond:
                    hero.Diamond += reward.Num;
                    Singleton<GameCountManager>.Instance.AddDiamond(reward.Num);
                    hero.SaveCommonData();
                    break;
                case CommonRewardType.Item:
                    Singleton<ItemManager>.Instance.AddItemByID(reward.ID, reward.Num);
                    break;
                case CommonRewardType.GeniusFrag:
                    hero.GainGeniusFrag(reward.ID, reward.Num);
                    break;
                case CommonRewardType.Jewel:
                    Singleton<JewelManager>.Instance.GainNewJewel(Singleton<JewelManager>.Instance.AllJewelList[reward.ID], reward.Num);
                    break;
                case CommonRewardType.Fashion:
                    hero.AddNewFashionToBag(Singleton<FashionManager>.Instance.GetFashionByRewardId(reward.ID).GetCopy());
                    break;
            }
        }

        public static void GetReward(List<CommonRewardData> rewards, RewardSourceType source)
        {
            rewards.ForEach(reward => GetReward(reward, source));
        }

        public static CommonRewardData GetCommonReward(CommonRewardType type, int id, int num)
        {
            return new CommonRewardData(type, id, num);
        }
    }
}
