using System;
using System.Globalization;

namespace IxdeZo.Data
{
	/// <summary>
	/// An activity the server opens by its key: the button that shows it, its time and the values
	/// it sets (discounts, limits). A higher version from the server resets the activity's data
	/// through ResetDataCallBack.
	/// </summary>
	public class ActivityInfo
	{
		public string ButtonName;
		public string ActivityName;
		public DateTime BeginDate;
		public DateTime EndDate;
		public float DiscountValue;
		public float DiscountValue2;
		public float DiscountValueEx;
		public int LimitCount;
		public Action ResetDataCallBack;

		private int activityVersion;

		public ActivityInfo ()
		{
		}

		public ActivityInfo (SingleActivity data)
		{
			ButtonName = data.ButtonName;
			ActivityName = data.ActivityName;
			BeginDate = DateTime.Parse (data.BeginDate, CultureInfo.InvariantCulture);
			EndDate = DateTime.Parse (data.EndDate, CultureInfo.InvariantCulture);
			DiscountValue = data.DiscountValue;
			DiscountValue2 = data.DiscountValue2;
			DiscountValueEx = data.DiscountValueEx;
			LimitCount = data.LimitCount;
			activityVersion = data.ActivityVersion;
		}

		public virtual int ActivityVersion {
			get { return activityVersion; }
			set { activityVersion = value; }
		}

		/// <summary>Over once its end date has passed.</summary>
		public virtual bool IsEnd {
			get { return DateTime.Now > EndDate; }
		}

		public bool IsInTime {
			get { return DateTime.Now >= BeginDate && DateTime.Now <= EndDate; }
		}

		public void ResetData ()
		{
			if (ResetDataCallBack != null) {
				ResetDataCallBack ();
			}
		}
	}

	/// <summary>One entry of the server's activity key (dates as "yyyy-MM-dd HH:mm:ss").</summary>
	public class SingleActivity
	{
		public string ButtonName;
		public string ActivityName;
		public string BeginDate;
		public string EndDate;
		public float DiscountValue;
		public float DiscountValue2;
		public float DiscountValueEx;
		public int LimitCount;
		public int ActivityVersion;
	}

	/// <summary>Orders activities by ID.</summary>
	public class ActivityComparator<T> : System.Collections.Generic.IComparer<T> where T : BaseActivityInfo
	{
		public int Compare (T x, T y)
		{
			return x.ID.CompareTo (y.ID);
		}
	}

	/// <summary>The first-purchase gift; its rewards are the rows of FirstBuyDataList.</summary>
	public class FirstBuyActivityInfo : BaseActivityInfo
	{
		public FirstBuyActivityInfo (EDActivityData data) : base (data)
		{
		}
	}

	/// <summary>The activity entries of the purchase activities' buttons.</summary>
	public class SumUpDiamondInfo : ActivityInfo
	{
	}

	public class DiamondPlateInfo : ActivityInfo
	{
	}
}
