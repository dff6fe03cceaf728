/*
 * Defines the dictionary key that finds a refine attribute row by equipment position and level
 * band, and a serializable row that pairs a level with a gold cost.
 */
using XLua;
namespace IxdeZo.Data
{
	public struct RefineKey
	{
		public EquipPos Position;
		public int CorresLevel;

		public RefineKey (EquipPos pos, int corresLevel)
		{
			Position = pos;
			CorresLevel = corresLevel;
		}

		public RefineKey (RefineAttriData rfData)
		{
			Position = (EquipPos)System.Enum.Parse (typeof(EquipPos), rfData.Position);
			CorresLevel = rfData.LimitLevel;
		}
	}

	[System.Serializable]
	public class RefineGoldCostData
	{
		public int Level;
		public int Gold;
	}
}
