namespace IxdeZo.Data
{
    /// <summary>A row of the daily table: the sweeps and arena fights a day gives.</summary>
    public class DailyCommonData
    {
        public int LeftStageRushTime;
        public int LeftDungeonStageRushTime;
        public int PvpTime;
    }

    /// <summary>What DailyDataManager keeps of the day's counts.</summary>
    public class DailyCommonSaveData
    {
        public int LeftStageRushTime;
        public int LeftDungeonStageRushTime;
        public int StageRushBuyTime_Num;
        public int DungeonStageRushBuyTime_Num;
        public int LeftPvpRushTime;
        public int PvpBuyTimes_Num;
        public int BlackStoreTimes_Num;
        public int BuildTime_Num;
        public int FastFightTime_Num;
        public int PurchaseGoldTime_Num;
        public int RefreshPetTime_num;
        public int PetDrawingOnceTimes;
        public int GuildTaskRefreshTimes;
        public int GuildStoreRefreshTime;
        public int DressStoreRefreshTime;
        public int WorldStoreRefreshTime;
    }

    /// <summary>A row of TimesPriceDataList: the diamonds the Times-th purchase of a kind costs.</summary>
    public class TimesPriceData
    {
        public string TimesType;
        public int Times;
        public int Price;
    }
}
