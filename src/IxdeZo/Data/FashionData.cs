/*
 * Serializable row of fashion item settings: position, reward id, price, weight and a bonus
 * string.
 */
using XLua;
namespace IxdeZo.Data
{
	[System.Serializable]
	public class FashionData
	{
		public int FashionId;
		public string MatchedType;
		public int PosId;
		public int RewardId;
        public string FaPosition;
		public string Des;
		public string FaName;
		public int Price;
		public int Weight;
		public string BonusData;
	}
}
