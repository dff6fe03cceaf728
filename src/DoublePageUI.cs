/*
 * Builds the tab bar for the limited-time double activity, with one button for each
 * DoubleActivityType value from 0 up to Count minus one. SetActivityInfo stores the activity data
 * and calls RefreshUI. RefreshUI destroys the previous buttons, instantiates a fresh set, and
 * shows the selected marker only on the button matching CurrentType. Clicking any button sets
 * CurrentType and rebuilds the whole bar.
 */
using System.Collections.Generic;
using IxdeZo.AssetBundles;
using IxdeZo.Data;
using IxdeZo.TextLocalization;
using UnityEngine;

/// <summary>
/// 限时双倍活动主UI
/// </summary>
public partial class DoublePageUI : MonoBehaviour
{
    /// <summary>
    /// 活动数据
    /// </summary>
    private ActivityInfo m_activityInfo;
    /// <summary>
    /// 缓存BTN
    /// </summary>
    private List<GameObject> m_BtnList = new List<GameObject>();
    /// <summary>
    /// 当前页类型
    /// </summary>
    public DoubleActivityType CurrentType
    {
        set;
        get;
    }
    /// <summary>
    /// 界面初始化调用
    /// </summary>
    public void SetActivityInfo(ActivityInfo _activityInfo)
    {
        m_activityInfo = _activityInfo;
        //刷新ui
        RefreshUI();
    }
    /// <summary>
    /// 刷新UI
    /// </summary>
    public void RefreshUI()
    {
        // Buttons from the previous refresh are destroyed and forgotten, so repeated refreshes
        // never stack duplicate tabs.
        foreach (GameObject t in m_BtnList)
            Destroy(t);
        m_BtnList.Clear();
        targetGrid.Clear();
        for (int i = 0; i < (int)DoubleActivityType.Count; i++)
        {
            DoubleActivityType type = (DoubleActivityType)i;
            var obj = AssetBundleBrowser.Instantiate("Activity/BtnDoublePage");
            CtrDoublePageBtn ctrBtn = obj.GetComponent<CtrDoublePageBtn>();
            //活动名称
            switch (type)
            {
                case DoubleActivityType.ExperiencePage:
                    ctrBtn.SetActivityName(LocalizationManager.Instance.GetValue("Activity60109"));
                    break;
                case DoubleActivityType.DiamondPlatePage:
                    ctrBtn.SetActivityName(LocalizationManager.Instance.GetValue("Activity60110"));
                    break;
            }
            //选中or非选中
            ctrBtn.Select.SetActive(type == CurrentType);
            ctrBtn.Unselect.SetActive(type != CurrentType);
            targetGrid.AddChild(obj.transform);
            // The variable type is declared inside the loop, so each closure keeps its own page.
            // The handler rebuilds the bar and destroys the clicked button as well, and Unity
            // defers that destruction to the end of the frame.
            obj.GetComponent<UIButton>().onClick.Add(new EventDelegate(() =>
            {
                CurrentType = type;
                RefreshUI();
            }));
            // The button is tracked here so that the next refresh can destroy it.
            m_BtnList.Add(obj);
        }
        targetGrid.Reposition();
    }
}
