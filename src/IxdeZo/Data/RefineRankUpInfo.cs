/*
 * Turns a rank-up cost row into a gold cost plus a map from each item to its required count,
 * parsing ExtraCost as comma-separated id#count pairs.
 */
using System.Collections.Generic;
using XLua;
using IxdeZo.Utils;
namespace IxdeZo.Data
{
	[System.Serializable]
	public class RefineRankUpCostData
	{
		public int RankLevel;
		public int Gold;
		public string ExtraCost;
	}



	public class RefineRankUpInfo
	{
		public int RankLevel;
		public int GoldCost;
		public Dictionary<ItemInfo ,int> ExtraCostList = new Dictionary<ItemInfo, int> ();

		public RefineRankUpInfo (RefineRankUpCostData costData)
		{
			RankLevel = costData.RankLevel;
			GoldCost = costData.Gold;
			string[] args = costData.ExtraCost.Split (',');
			for (int i = 0; i < args.Length; i++) {
				// "1001#2" gives item 1001 with count 2. An id not in AllItemDic throws, and a
				// repeated id throws in Add.
				string[] extraItem = args [i].Split ('#');
				int extraId = int.Parse (extraItem [0]);
				int extraNum = int.Parse (extraItem [1]);
				ExtraCostList.Add (Singleton<ItemManager>.Instance.AllItemDic [extraId], extraNum);
			}
		}
	}

}
