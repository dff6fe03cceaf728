/*
 * Declares the activity tables of LocalData. LoadTables fills each field at Awake from the Tables
 * resource with exactly the field's name, so renaming a field changes which table it loads.
 * Several activities share the EDActivityData row type.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The tables of activities, purchase activities, sign-up and daily counts.</summary>
    public partial class LocalData
    {
        public List<EDActivityData> SevenDayLoginList;
        public List<EDActivityData> FirstBuyDataList;
        public List<EDActivityData> DevelopFundList;
        public List<EDActivityData> SumupDataList;
        public List<EDActivityData> dailyDiamondDataList;
        public List<PrivilegeDiamondData> diamondPlateList;
        public List<SevenDayActivity> SevenDayDiamondActivityList;
        public List<SignUpPrizeData> SignUpPrizeDataList;
        public List<TotalSignUpPrizeData> TotalSignUpPrizeDataList;
        public List<DailyCommonData> DailyCommonData;
        public List<TimesPriceData> TimesPriceDataList;
        public List<RankRewardData> PvpDamageRewardList;
    }
}
