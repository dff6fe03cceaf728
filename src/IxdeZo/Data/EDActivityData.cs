/*
 * One table row. RewardType must name a CommonRewardType member because it is parsed by name.
 */
namespace IxdeZo.Data
{
	[System.Serializable]
	public class EDActivityData
	{
		public int ID;
		public string ActivityName;
		public int TargetValue;
		public string RewardType;
		public int RewardID;
		public int RewardNum;

		public EDActivityData()
		{
		}
	}
}
