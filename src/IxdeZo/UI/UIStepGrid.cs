/*
 * Writes one adventure map cell's position and grid type into two labels.
 */
using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 冒险地图上的一格：位置和事件类型
    /// </summary>
    public class UIStepGrid : MonoBehaviour
    {
        public UILabel position_label;
        public UILabel gridType_label;

        public void SetGridInfo(AdventureGrid gridInfo)
        {
            position_label.text = gridInfo.Position.ToString();
            // The grid type is shown as stored, with no lookup.
            gridType_label.text = gridInfo.GridType;
        }
    }
}
