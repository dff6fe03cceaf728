using System.Collections.Generic;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>What jewel boxes give: a drop of the box's group, picked by weight.</summary>
    public class JewelDropManager : Singleton<JewelDropManager>
    {
        public List<JewelDropInfo> DropInfoList { get; set; }

        public JewelDropManager()
        {
            DropInfoList = new List<JewelDropInfo>();
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            DropInfoList = MonoSingleton<LocalData>.Instance.JewelDropDataList.ConvertAll(t => new JewelDropInfo(t));
        }

        public CommonRewardData GetRandomDropInGroup(int groupId)
        {
            JewelDropInfo drop = RandomHelper.GetRandomList(DropInfoList.FindAll(t => t.GroupId == groupId), 1)[0];
            return new CommonRewardData(drop.DropType, drop.Id, drop.RewardNum);
        }

        /// <summary>Opens a jewel box of the group: the hero gets its drop, which is returned.</summary>
        public List<CommonRewardData> UseJewelBox(int groupId)
        {
            var rewards = new List<CommonRewardData> { GetRandomDropInGroup(groupId) };
            RewardHelper.GetReward(rewards, RewardSourceType.Other);
            Singleton<MessageManager>.Instance.CastEvent("Data", "UseJewelBox");
            return rewards;
        }
    }
}
