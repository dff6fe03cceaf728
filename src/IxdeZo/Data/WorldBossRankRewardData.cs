namespace IxdeZo.Data
{
    /// <summary>
    /// 世界Boss排名奖励（表行）：名次 MinRank 到 MaxRank 的奖励，数量按Boss等级（LevelID）倍增
    /// </summary>
    public class WorldBossRankRewardData
    {
        public int ID;
        public int MinRank;
        public int MaxRank;
        public string RewardType;
        public int RewardID;
        public int RewardNum;
    }
}
