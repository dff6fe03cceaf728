/*
 * Keeps, by activity button name, the version of each activity the hero has last seen. Versions
 * are copied in from the activity table and stored locally under "LotteryVersion".
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The versions of the activities the hero has seen, by button name.</summary>
    public partial class HeroInfo
    {
        public Dictionary<string, int> LotteryVersion { get; set; }

        /// <summary>
        /// InitActivityData or LoadActivityData must run first so that LotteryVersion is not null.
        /// </summary>
        public void UpDateLotteryVersion(Dictionary<string, ActivityInfo> localVersion)
        {
            // Keys are only added or overwritten; buttons missing from localVersion keep their old
            // versions.
            foreach (var item in localVersion)
                LotteryVersion[item.Key] = item.Value.ActivityVersion;
            SaveActivityData();
        }

        public void InitActivityData()
        {
            LotteryVersion = new Dictionary<string, int>();
        }

        public void SaveActivityData()
        {
            LocalSaveDataManager.Instance.SaveHeroData("LotteryVersion", LotteryVersion);
        }

        public void LoadActivityData()
        {
            // No saved data gives an empty table.
            LotteryVersion = LocalSaveDataManager.Instance.LoadHeroData<Dictionary<string, int>>("LotteryVersion") ?? new Dictionary<string, int>();
        }
    }
}
