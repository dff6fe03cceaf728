/*
 * Fills the step grids from the local adventure map table, one cell per grid.
 */
using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 冒险地图的一段：从事件所在位置起依次显示地图格子（地图首尾相接）
    /// </summary>
    public class StepMaps : MonoBehaviour
    {
        public List<UIStepGrid> stepGrids;

        public void RefreshGrids(int eventPosition)
        {
            List<AdventureGrid> map = MonoSingleton<LocalData>.Instance.AdventureGridList;
            // The modulo wraps: with 30 cells, position 28 and five grids give cells 28, 29, 0, 1,
            // 2.
            for (int i = 0; i < stepGrids.Count; i++)
                stepGrids[i].SetGridInfo(map[(eventPosition + i) % map.Count]);
        }
    }
}
