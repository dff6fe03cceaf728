/*
 * Shows the reward items of the current weekly tasks and claims one task per click. The page calls
 * Register with "Data" in Awake and Obsolete in OnDestroy. It redraws on each event whose id is a
 * weekly activity key.
 */
using System.Collections;
using IxdeZo.Data;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;

namespace IxdeZo.UI
{
    /// <summary>
    /// 周活动页：列出本周各任务当前档的奖励，有可领取的任务时领取最前的一个，任务计数后刷新
    /// </summary>
    public class WeeklyActivityPageUI : BaseContentUI
    {
        public override void EventHandler(string eventId, Hashtable ht)
        {
            // The data the weekly tasks count; the manager, listening first, has counted it.
            if (Singleton<WeeklyActivityManager>.Instance.WeeklyActivityKeys.Contains(eventId))
            {
                RefreshActivity();
            }
        }

        public void Awake()
        {
            Register("Data");
            GetReward_button.onClick.Add(new EventDelegate(() =>
            {
                // Claimable is looked up again at click time, so this claims whichever task is
                // first available at that moment; the redraw follows at once.
                Singleton<WeeklyActivityManager>.Instance.ReceiveTask(Claimable);
                RefreshActivity();
            }));
        }

        public void OnDestroy()
        {
            Obsolete();
        }

        public override void LoadContent()
        {
            RefreshActivity();
        }

        public override void RefreshUI()
        {
            base.RefreshUI();
            RefreshActivity();
        }

        public void RefreshActivity()
        {
            ClearUIGrid(UIDef.BaseRewardItemPrefab);
            // Every reward of a task is passed that task's IsReceived flag.
            foreach (WeeklyActivityInfo task in Singleton<WeeklyActivityManager>.Instance.CurrentWeeklyTaskList)
                task.RewardList.ForEach(reward => AddRewardItem(reward, task.IsReceived));
            targetGrid.Reposition();
            // Off when no task is Available, because Claimable is then null.
            GetReward_button.isEnabled = Claimable != null;
        }

        private WeeklyActivityInfo Claimable
        {
            // Find returns the first Available task in list order, or null if there is none.
            get { return Singleton<WeeklyActivityManager>.Instance.CurrentWeeklyTaskList.Find(t => t.TaskState == ReceiveState.Available); }
        }
    }
}
