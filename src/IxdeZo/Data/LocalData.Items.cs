/*
 * Each field must keep the name of its Tables resource, since loading goes by field name; a
 * missing resource leaves an empty list.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The tables of items, equipment and fashions.</summary>
    public partial class LocalData
    {
        public List<ItemData> ItemDataList;
        public List<EquipData> EquipDataList;
        public List<EquipColorData> EquipColorDataList;
        public List<MakeEquipData> MakeEquipDataList;
        public List<FashionData> FashionDataList;
    }
}
