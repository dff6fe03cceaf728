/*
 * Holds a reward cell's state in public fields. Each setter only stores its value and nothing here
 * draws, so whatever displays the cell reads these fields.
 */
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI.Prefabs
{
    /// <summary>
    /// 奖励物品格：资源或道具的显示和领取状态
    /// </summary>
    public class BaseRewardItem : MonoBehaviour
    {
        public RewardItemType Type;

        public string ResourceIcon;

        public bool ShowCountBg;

        public int RewardCount;

        public string ResourceName;

        /// <summary>是否为打开（显示内容）状态</summary>
        public bool IsOpen;

        public ItemInfo ItemData;

        /// <summary>点击时是否显示道具说明</summary>
        public bool ShowTips;

        public RewardReceivedStatus ReceivedStatus;

        public void SetType(RewardItemType type)
        {
            Type = type;
        }

        public void SetResourceIcon(string iconInfo)
        {
            ResourceIcon = iconInfo;
        }

        public void DisplayCountBg(bool show)
        {
            ShowCountBg = show;
        }

        public void SetRewardCount(int count)
        {
            RewardCount = count;
        }

        public void SetResourceName(string nameKey)
        {
            // The key is stored as given and is not resolved into text here.
            ResourceName = nameKey;
        }

        /// <summary>
        /// Flips the state, so two calls leave IsOpen where it began.
        /// </summary>
        public void ChangeOpenState()
        {
            IsOpen = !IsOpen;
        }

        /// <summary>
        /// Shares RewardCount with SetRewardCount; whichever of the two runs last decides the
        /// count.
        /// </summary>
        public void SetItemData(ItemInfo itemData, int count, bool showTips)
        {
            ItemData = itemData;
            RewardCount = count;
            ShowTips = showTips;
        }

        public void SetReceivedStatus(RewardReceivedStatus status)
        {
            ReceivedStatus = status;
        }
    }
}
