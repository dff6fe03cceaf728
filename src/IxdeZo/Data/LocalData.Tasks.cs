using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The tables of the tasks, the weekly activity and the pet activity.</summary>
    public partial class LocalData
    {
        public List<DailyTaskData> DailyTaskDataList;
        public List<DailyTaskData> AchievementTaskDataList;
        public List<DailyTaskData> ChestTaskDataList;
        public List<WeeklyActivityData> WeeklyActivityDataList;
        public List<PetActivityData> PetActivityDataList;
        public List<PetActivityRewardData> PetActivityRewardDataList;
        public List<RankChestData> PetActivityChestDataList;
    }
}
