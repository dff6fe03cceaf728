/*
 * Shows the current world boss and its rank prize lines. OnInitialize listens on the "Data"
 * channel through Register and adds the close handler. OnWindowOpen stores the window name, and
 * OnDestroy removes the listener through Obsolete. A "WorldBossChange" event reruns LoadContent,
 * which rebuilds the prize lines from the manager's current boss.
 */
using System.Collections;
using FensaVel.UI;
using IxdeZo.AssetBundles;
using IxdeZo.Data;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 世界Boss窗口：当前Boss（名字、等级）和按名次的排名奖励，Boss更换时刷新
    /// </summary>
    public class WorldBossWindowUI : MonoBehaviour
    {
        public UILabel bossName_label;
        public UILabel bossLevel_label;
        public UIGrid rankPrize_grid;
        public UIButton close_button;

        private string m_eventName;
        private string m_windowName;

        public void OnInitialize()
        {
            Register("Data");
            close_button.onClick.Add(new EventDelegate(() => MMUIManager.Instance.CloseWindow(m_windowName)));
        }

        public void OnWindowOpen(Hashtable ht, MMUIWindowInfo info)
        {
            m_windowName = info.WindowName;
        }

        /// <summary>Shows the boss that is up and lays out one prize line per rank range.</summary>
        public void LoadContent()
        {
            WorldBossInfo boss = Singleton<WorldBossManager>.Instance.CurrentBoss;
            // The name and level come from the monster GetWorldBoss returns; for example, level 12
            // shows "Lv.12".
            MonsterInfo monster = boss.GetWorldBoss();
            bossName_label.text = monster.Name;
            bossLevel_label.text = "Lv." + monster.Level;

            // The old lines are destroyed before the new ones are added, so a reload does not
            // stack a second set.
            foreach (Transform child in rankPrize_grid.transform)
                Destroy(child.gameObject);
            foreach (WorldBossRankRewardData config in Singleton<WorldBossManager>.Instance.RankRewardList)
            {
                GameObject line = AssetBundleBrowser.Instantiate(UIDef.WorldBossRankPrizeLinePrefab);
                // The multiplier is the boss's LevelID, not the monster's Level shown above.
                line.GetComponent<WorldBossRankPrizeLineUI>().Init(config, boss.LevelID);
                rankPrize_grid.AddChild(line.transform);
            }
            rankPrize_grid.Reposition();
        }

        public void Register(string eventName)
        {
            // Stored so that Obsolete removes the listener from the same channel it was added on.
            m_eventName = eventName;
            Singleton<MessageManager>.Instance.AddListener(EventHandler, eventName);
        }

        public void Obsolete()
        {
            Singleton<MessageManager>.Instance.RemoveListener(EventHandler, m_eventName);
        }

        /// <summary>A new boss changes what the window shows: it loads again.</summary>
        public void HandleNewLogicChange(string eventName)
        {
            if (eventName == "WorldBossChange")
                LoadContent();
        }

        public void EventHandler(string eventName, Hashtable ht)
        {
            HandleNewLogicChange(eventName);
        }

        private void OnDestroy()
        {
            Obsolete();
        }
    }
}
