using System;
using System.Collections.Generic;

namespace IxdeZo.Data
{
	/// <summary>A sum-up diamond task: the diamonds bought while the activity runs against a target.</summary>
	public class PurchaseActivityInfo : BaseActivityInfo
	{
		public PurchaseActivityInfo (EDActivityData data) : base (data)
		{
		}
	}

	/// <summary>A daily diamond task: the diamonds bought today against a target.</summary>
	public class DailyDiamondActivityInfo : BaseActivityInfo
	{
		public DailyDiamondActivityInfo (EDActivityData data) : base (data)
		{
		}
	}

	/// <summary>
	/// A day of the seven-day diamond offer; rows sharing an ID add rewards to one day.
	/// </summary>
	public class SevenDayDiamondActivityInfo
	{
		public int ID;
		public bool IsReceived;
		public List<CommonRewardData> RewardList = new List<CommonRewardData> ();

		public SevenDayDiamondActivityInfo (SevenDayActivity data)
		{
			ID = data.ID;
			RewardList.Add (new CommonRewardData ((CommonRewardType)Enum.Parse (typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
		}

		public SevenDayActivitySaveData GetSaveData ()
		{
			return new SevenDayActivitySaveData { ID = ID, IsReceived = IsReceived };
		}

		public void RefreshSaveData (SevenDayActivitySaveData data)
		{
			IsReceived = data.IsReceived;
		}
	}

	/// <summary>A row of SevenDayDiamondActivityList.</summary>
	public class SevenDayActivity
	{
		public int ID;
		public string RewardType;
		public int RewardID;
		public int RewardNum;
	}

	public class SevenDayActivitySaveData
	{
		public int ID;
		public bool IsReceived;
	}

	/// <summary>A row of diamondPlateList: the cost of the GetTime-th use of the plate and one of its rewards.</summary>
	public class PrivilegeDiamondData
	{
		public int GetTime;
		public int DiamondCost;
		public string RewardType;
		public int RewardID;
		public int RewardNum;
	}

	/// <summary>A reward the diamond plate can give at its use number GetTime.</summary>
	public class PlateRewardInfo
	{
		public int GetTime;
		public CommonRewardData Reward;

		public PlateRewardInfo (PrivilegeDiamondData data)
		{
			GetTime = data.GetTime;
			Reward = new CommonRewardData ((CommonRewardType)Enum.Parse (typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum);
		}
	}
}
