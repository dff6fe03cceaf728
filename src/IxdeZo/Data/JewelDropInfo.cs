using System;

namespace IxdeZo.Data
{
    /// <summary>A row of the jewel drop table: a drop of a group, picked by its weight.</summary>
    public class JewelDropData
    {
        public int GroupId;
        public string DropType;
        public int RewardId;
        public int RewardNum;
        public int Weight;
    }

    /// <summary>A drop a jewel box of its group can give: RewardNum of the thing Id, of the kind DropType.</summary>
    public class JewelDropInfo : RandomObject
    {
        public JewelDropInfo(JewelDropData data)
        {
            GroupId = data.GroupId;
            DropType = (CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.DropType);
            Id = data.RewardId;
            RewardNum = data.RewardNum;
            Weight = data.Weight;
        }

        public int GroupId { get; set; }

        public CommonRewardType DropType { get; set; }

        public int RewardNum { get; set; }
    }
}
