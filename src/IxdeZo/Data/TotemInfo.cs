/*
 * Plain totem row with no logic; PetIDs starts as an empty list rather than null.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// 图腾（表行）：由几只侍宠（PetIDs）组成，激活需 ItemNum 个道具 ItemID
    /// </summary>
    public class TotemInfo
    {
        public int ID;
        public string Name;
        public List<int> PetIDs = new List<int>();
        public int ItemID;
        public int ItemNum;
    }
}
