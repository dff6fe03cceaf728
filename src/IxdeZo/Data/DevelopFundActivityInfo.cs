/*
 * The fund's activity entry counts as ended only once every tier is claimed, and also when there
 * are no tiers at all.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
	public class DevelopFundActivityInfo : ActivityInfo
	{
		public DevelopFundActivityInfo() : base()
		{
		}

		public override bool IsEnd
		{
			get
			{
				foreach (var item in DevelopFundManager.Instance.AllDevelopFundInfo)
				{
					if (!item.Value.IsReceived)
					{
						return false;
					}
				}
				return true;
			}
		}
	}
}
