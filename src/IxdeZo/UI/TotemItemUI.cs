/*
 * Fills one totem line with its name and its required item, shown as owned count over required
 * count.
 */
using IxdeZo.Data;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.UI
{
    /// <summary>
    /// 图腾一行：图腾名和激活所需道具（拥有数/所需数）
    /// </summary>
    public class TotemItemUI : MonoBehaviour
    {
        public UILabel name_label;
        public UILabel item_label;

        public void SetTotemInfo(TotemInfo item)
        {
            ItemManager items = Singleton<ItemManager>.Instance;
            name_label.text = item.Name;
            // Owning 3 of a required 10 shows the item name followed by "3/10".
            item_label.text = items.GetItemInfoByID(item.ItemID).Name + " " + items.GetItemNumById(item.ItemID) + "/" + item.ItemNum;
        }
    }
}
