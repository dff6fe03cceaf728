/*
 * A growth-fund tier that stays locked until the fund is bought. Until then it reads a current
 * value of 0 and is never complete. Claiming a tier saves the whole fund through
 * DevelopFundManager.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
	public class DevelopFundInfo : BaseActivityInfo
	{
		public DevelopFundInfo(EDActivityData data) : base(data)
		{
		}

		public override string ActivitySource
		{
			get
			{
				return "成长基金";
			}
		}

		/// <summary>
		/// Only the getter is gated, so the level written by SetFundValue before purchase is kept
		/// and counts as soon as the fund is bought.
		/// </summary>
		public override ObscuredInt CurrentValue
		{
			get
			{
				if (DevelopFundManager.Instance.IsFundPurchase) 
					return base.CurrentValue;
				else return 0;
			}
		}

		public override ObscuredBool IsCompleted
		{
			get
			{
				return base.IsCompleted && DevelopFundManager.Instance.IsFundPurchase;
			}
		}

		public override void GetReward()
		{
			if (IsCompleted && !IsReceived)
			{
				IsReceived = true;
				RewardList.ForEach(item =>
				{
					RewardHelper.GetReward(item, RewardSourceType.Task);
				});
				RewardHelper.RewardFigureOut("领取" + ActivitySource, RewardList, ChuJianDataLog.ChangeType.DevelopFund);
				RewardHelper.ShowCommonRewardPopup(RewardList);
				// Saving right after the payout persists this tier's claimed flag together with
				// all the others.
				DevelopFundManager.Instance.Save();
			}
		}
	}
}
