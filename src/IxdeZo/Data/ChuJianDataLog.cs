namespace IxdeZo.Data
{
    /// <summary>
    /// 数据日志：奖励与消耗的变动类型（RewardHelper 记入服务器日志）
    /// </summary>
    public static class ChuJianDataLog
    {
        public enum ChangeType
        {
            FinishActivity,
            DevelopFund,
            PetDrawingOnce,
            PetDrawingTence,
            OpenPetEgg,
            OpenPetGift,
            DailySign
        }

        public enum ConsumeChangeType
        {
            PurchaseDevelopFund,
            PurchaseDailyDungeon,
            PurchaseDailyRush,
            PurchaseDailyPvp,
            BlackStoreRefresh,
            GuildStoreRefresh,
            WorldStoreRefresh,
            FastFight,
            RefreshMake,
            PurchaseGoldOnce,
            CreateGuild,
            GuildDonate,
            GuildBossEncourage,
            GuildTaskRefresh,
            PetActivityDrawing
        }
    }

    /// <summary>What a cost is paid in.</summary>
    public enum UsedItemType
    {
        Diamond
    }

    /// <summary>The things a day allows a number of times, more of them bought with diamonds.</summary>
    public enum PurchaseTimesType
    {
        Dungeon,
        Stage,
        Pvp,
        BlackStore,
        Build,
        FastFight,
        PurchaseGold,
        GuildStore,
        WorldStore,
        PetDrawing
    }
}
