/*
 * Holds one map cell's position, event kind name and event number, with no behaviour of its own.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 冒险地图的一格（表行）：地图上的位置，格子的事件类型（奖励、战斗、商人、图腾……）及事件编号
    /// </summary>
    public class AdventureGrid
    {
        public int Position;
        public string GridType;
        public int EventID;
    }
}
