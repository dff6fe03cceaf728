using System;
using System.Collections.Generic;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>The rank activities' prizes: those of the PvP damage rank, by rank ID.</summary>
    public class EDTotalRankManager : Singleton<EDTotalRankManager>
    {
        public List<RankRewardInfo> PvpDamageRewardInfo = new List<RankRewardInfo>();

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            PvpDamageRewardInfo.Clear();
            MonoSingleton<LocalData>.Instance.PvpDamageRewardList.ForEach(t => PvpDamageRewardInfo.Add(new RankRewardInfo(t)));
        }
    }

    /// <summary>The prize of a rank; the server can set another through the activity key.</summary>
    public class RankRewardInfo
    {
        public int ID;
        public CommonRewardData theReward;

        public RankRewardInfo(RankRewardData data)
        {
            ID = data.ID;
            theReward = new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum);
        }
    }

    /// <summary>A row of PvpDamageRewardList.</summary>
    public class RankRewardData
    {
        public int ID;
        public string RewardType;
        public int RewardID;
        public int RewardNum;
    }
}
