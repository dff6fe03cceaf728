/*
 * Defines save shapes for activity progress and two activity entries. First-buy ends once the
 * manager's IsFirstBuyGet flag is set. Seven-day login ends once all its login tasks are claimed.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using XLua;
using LitJson;
using FensaVel.UI;
using UnityEngine;

namespace IxdeZo.Data
{
	/// <summary>
	/// Per-task save record holding only the ID and the claimed flag; progress is not stored.
	/// </summary>
	public class EDActivitySaveData
	{
		public int ID;
		public bool IsReceived = false;
	}

	//用于保存活动管理类里面公共数据，剩余几种活动金钻合计，累计登入次数，每天会刷新，首充标识符
	//当前天数和已经刷新金砖时间
	public class EDActivityCommonSaveData
	{
		public int ActivityDay = 0;
		public bool IsFirstBuyGet = false;
		public int activityKey = 0;
		public int CurrentPlateTime;
		public int SumDiamondTotalValue = 0;
		public int SumDailyDiamond;
	}

	//活动奖励数据基类
	public class ActivityRewardData
	{
		public string activityType; //活动类型
		public int secondId; //奖励第二ID
		public string reward; //奖励
	}

	//首充信息基类
	public class FirstBuyInfo : ActivityInfo
	{
		public FirstBuyInfo() : base()
		{
		}

		public override bool IsEnd
		{
			get
			{
				return Singleton<EDActivityManager>.Instance.IsFirstBuyGet;
			}
		}
	}

	//七日登陆，第一印象类
	public class SevenDayLoginInfo : ActivityInfo
	{
		public SevenDayLoginInfo() : base()
		{
		}

		/// <summary>
		/// The version is stored in TimeLimitedGiftManager, so reading or writing it here shares
		/// that one value.
		/// </summary>
		public override int ActivityVersion
		{
			get
			{
				return TimeLimitedGiftManager.Instance.SevenDayLoginVersion;
			}

			set
			{
				TimeLimitedGiftManager.Instance.SevenDayLoginVersion = value;
			}
		}

		public override bool IsEnd
		{
			get
			{
				// An empty login dictionary makes the activity count as ended.
				foreach (var item in EDActivityManager.Instance.SevenDayLogInActivityDic)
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
