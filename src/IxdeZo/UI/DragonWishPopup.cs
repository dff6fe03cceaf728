/*
 * Shows a dragon wish's rewards in one label. OnWindowOpen must run before LoadContent, because it
 * stores the rewards and the window name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FensaVel.UI;
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 神龙许愿弹窗：显示许愿所得的奖励（打开时传入 "rewards"），关闭按钮关闭弹窗
    /// </summary>
    public class DragonWishPopup : MonoBehaviour
    {
        public UILabel reward_label;
        public UIButton close_button;

        private string m_windowName;
        private List<CommonRewardData> m_rewards;

        public void OnInitialize()
        {
            // The lambda reads m_windowName at click time, so it closes the name stored by the
            // latest OnWindowOpen.
            close_button.onClick.Add(new EventDelegate(() => MMUIManager.Instance.CloseWindow(m_windowName)));
        }

        public void OnWindowOpen(Hashtable inData, MMUIWindowInfo winInfo)
        {
            m_windowName = winInfo.WindowName;
            m_rewards = (List<CommonRewardData>)inData["rewards"];
        }

        public void LoadContent()
        {
            // Each reward reads as its type, " x" and its number, joined by ", "; an empty list
            // leaves the label blank.
            reward_label.text = string.Join(", ", m_rewards.Select(r => r.Type + " x" + r.Num).ToArray());
        }
    }
}
