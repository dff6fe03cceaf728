/*
 * Wraps a reward id whose reward type defaults to Fashion.
 */
namespace IxdeZo.Data
{
	public class FashionRewardClass
	{
		public int RewardId;
		public CommonRewardType RewardType = CommonRewardType.Fashion;


		public FashionRewardClass (int rewardId)
		{
			RewardId = rewardId;
		}
	}
}
