/*
 * Turns one reward-pool row into a ready reward plus its group and weights; Type must exactly
 * match a CommonRewardType name, or Enum.Parse throws ArgumentException.
 */
using System;
using IxdeZo.DataInterface;

namespace IxdeZo.Data
{
    public class PetDropInfo
    {
        public PetDropInfo(PetDrawingRewardPoolData data)
        {
            TheReward = RewardHelper.GetCommonReward((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.Type), data.RealId, data.Num);
            GroupId = data.GroupId;
            // ChanceInGroup becomes Weight, which GetRandomDropInGroup uses.
            Weight = data.ChanceInGroup;
            DrawingWeight = data.Weight;
        }
        public int GroupId;
        public int Weight;
        public int DrawingWeight;
        public CommonRewardData TheReward { get; private set; }
    }
}
