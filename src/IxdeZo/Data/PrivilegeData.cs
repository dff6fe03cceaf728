namespace IxdeZo.Data
{
    /// <summary>
    /// A row of the privilege table (LocalData.PrivilegeDataList): what the level ID gives, the
    /// money that reaches it and the diamonds it rewards once. Describe holds its lines split by '|'.
    /// </summary>
    public class PrivilegeData
    {
        public int ID;
        public int NeedMoney;
        public int StageRushBuyTime;
        public int DungeonStageRushBuyTime;
        public int PvpBuyTime;
        public int BlackStoreRefreshTime;
        public int BuildTime;
        public int FastFightTime;
        public int PurchaseGoldTime;
        public int GuildStoreRefreshTime;
        public int DiamondPlateTime;
        public int RewardDiamond;
        public string Describe;
    }
}
