/*
 * A cumulative-spend page built on the activity list base. It supplies the manager's consumption
 * entries and redraws after "GetActivityReward".
 */
using System.Collections;
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Utils;

namespace IxdeZo.UI
{
    /// <summary>
    /// 累计消费页：列出每档奖励，有已达成未领取的档位时可领取（领取最前的一档），领取后刷新
    /// </summary>
    public class TotalCostPageUI : ActivityListPageUI
    {
        public override void EventHandler(string evtName, Hashtable data)
        {
            if (evtName == "GetActivityReward")
            {
                RefreshActivity();
            }
        }

        protected override IEnumerable<BaseActivityInfo> Entries
        {
            // Evaluated on every read, so the base always gets the manager's current entries.
            get { return Singleton<TimeLimitedGiftManager>.Instance.AllConsumeInfo.Values; }
        }
    }
}
