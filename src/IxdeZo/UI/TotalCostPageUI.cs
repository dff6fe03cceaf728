using System.Collections;
using System.Linq;
using IxdeZo.Data;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;

namespace IxdeZo.UI
{
    /// <summary>
    /// 累计消费页：列出每档奖励，有已达成未领取的档位时可领取（领取最前的一档），领取后刷新
    /// </summary>
    public class TotalCostPageUI : BaseContentUI
    {
        public void Awake()
        {
            Register("Data");
            GetReward_button.onClick.Add(new EventDelegate(() => Singleton<EDActivityManager>.Instance.GetReward(Claimable)));
        }

        public void OnDestroy()
        {
            Obsolete();
        }

        public override void EventHandler(string evtName, Hashtable data)
        {
            if (evtName == "GetActivityReward")
            {
                RefreshActivity();
            }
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
            foreach (BaseActivityInfo entry in Singleton<TimeLimitedGiftManager>.Instance.AllConsumeInfo.Values)
                entry.RewardList.ForEach(reward => AddRewardItem(reward, entry.IsReceived));
            targetGrid.Reposition();
            GetReward_button.isEnabled = Claimable != null;
        }

        private BaseActivityInfo Claimable
        {
            get { return Singleton<TimeLimitedGiftManager>.Instance.AllConsumeInfo.Values.FirstOrDefault(t => t.ThisTaskCompleteType == TaskCompleteType.Complete); }
        }
    }
}
