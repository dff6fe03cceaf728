using System;
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>A row of the pet activity table: the prices and scores of one kind of activity.</summary>
    public class PetActivityData
    {
        public int ActivityType;
        public int OncePrice;
        public int TencePrice;
        public int OnceScore;
        public int TenceScore;
    }

    /// <summary>A row of the pet activity's pools: a reward of the kind, with its weight.</summary>
    public class PetActivityRewardData
    {
        public int ID;
        public int ActivityType;
        public bool IsSuper;
        public int Weight;
        public string RewardType;
        public int RewardID;
        public int RewardNum;
    }

    /// <summary>A reward of the pool, drawn by its weight.</summary>
    public class PetActivityRewardInfo : RandomObject
    {
        public CommonRewardData Reward;

        public PetActivityRewardInfo(PetActivityRewardData data)
        {
            Id = data.ID;
            Weight = data.Weight;
            Reward = new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum);
        }
    }

    /// <summary>
    /// A row of the rank chests: a reward for the ranks MinRank to MaxRank. Rows that share an ID
    /// add one more reward to that chest.
    /// </summary>
    public class RankChestData
    {
        public int ID;
        public int MinRank;
        public int MaxRank;
        public string RewardType;
        public int RewardID;
        public int RewardNum;
    }

    public class RankChestInfo
    {
        public int ID;
        public int MinRank;
        public int MaxRank;
        public List<CommonRewardData> RewardList = new List<CommonRewardData>();

        public RankChestInfo(RankChestData data)
        {
            ID = data.ID;
            MinRank = data.MinRank;
            MaxRank = data.MaxRank;
            AddReward(data);
        }

        public void AddReward(RankChestData data)
        {
            RewardList.Add(new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
        }
    }

    /// <summary>A line of the server's score rank.</summary>
    public class PetActivityRankInfo
    {
        public int Rank;
        public string HeroName;
        public int Score;
    }
}
