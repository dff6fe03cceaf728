/*
 * Holds a tab button's selected and unselected visuals and its name label; SetActivityName only
 * writes the label text.
 */
using UnityEngine;

/// <summary>
/// 限时双倍活动的页签按钮
/// </summary>
public class CtrDoublePageBtn : MonoBehaviour
{
    /// <summary>选中时显示</summary>
    public GameObject Select;

    /// <summary>未选中时显示</summary>
    public GameObject Unselect;

    /// <summary>活动名称</summary>
    public UILabel NameLabel;

    public void SetActivityName(string name)
    {
        NameLabel.text = name;
    }
}
