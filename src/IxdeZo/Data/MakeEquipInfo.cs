/*
 * Pairs an equipment to craft with its material cost and diamond price; MeltValueCost is fixed at
 * construction while the other two stay assignable.
 */
namespace IxdeZo.Data
{
    public class MakeEquipInfo
    {   
        public EquipInfo EquipToMake;//合成后的装备
        public readonly int MeltValueCost;//合成该装备的锻造素材
        public int DiamondPrice;//使用钻石直接合成该装备的钻石价格
        /// <summary>
        /// Omitting the price gives 500.
        /// </summary>
        public MakeEquipInfo(EquipInfo _equipInfo, int _meltValueCost, int _diamondPrice = 500)
        {
            EquipToMake = _equipInfo;
            MeltValueCost = _meltValueCost;
            DiamondPrice = _diamondPrice;
        }
    }
}
