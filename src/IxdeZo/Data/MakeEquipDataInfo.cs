/*
 * Holds one equipment crafting entry. The constructor fills every field except DiamondPrice, which
 * stays 0 until it is assigned, and FinalLevel can be set only there.
 */
namespace IxdeZo.Data
{
    public class MakeEquipDataInfo { 
        //装备ID
        public int ID;
        //物品格式概率
        public float Chance;
        public EquipColor MakeColor;
        public int ExtraLv;
        public int DiamondPrice;
        public readonly int FinalLevel;
        public int MeltValueCost;
        /// <summary>
        /// Parameter order differs from field order, and the Lua wrapper passes its arguments in
        /// this parameter order.
        /// </summary>
        public MakeEquipDataInfo(int _id, int _finalLv, EquipColor _color, int _extraLv, float _chance, int _meltValueCost)
        {
            ID = _id;
            FinalLevel = _finalLv;
            MeltValueCost = _meltValueCost;
            MakeColor = _color;
            ExtraLv = _extraLv;
            Chance = _chance;
        }
}
}
