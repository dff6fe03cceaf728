using System;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;
using UnityEngine;
using XLua;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
	[Hotfix]
	[LuaCallCSharp]
	public class EDActivityManager : Singleton<EDActivityManager>
	{
		/// <summary>
		/// Both built-in entries are seeded here, so server data with the same button names updates
		/// them in place instead of adding new ones.
		/// </summary>
		public EDActivityManager ()
		{
			FirstBuyInfo firstBuyInfo = new FirstBuyInfo ();
			firstBuyInfo.ButtonName = "btn_firstBuy";
			AllActivityDic.Add (firstBuyInfo.ButtonName, firstBuyInfo);
			SevenDayLoginInfo sevenDayLoginInfo = new SevenDayLoginInfo ();
			sevenDayLoginInfo.ButtonName = "btn_sevenDay";
			// Only the seven-day entry gets a reset callback.
			sevenDayLoginInfo.ResetDataCallBack = ResetSevenDayLogin;
			AllActivityDic.Add (sevenDayLoginInfo.ButtonName, sevenDayLoginInfo);
		}

		public void Register (string type)
		{
			Singleton<MessageManager>.Instance.AddListener (EventHandler, type);
		}

		public void EventHandler (string key, Hashtable hash)
		{
		}

		public List<string> ActivityKeyList = new List<string> ();

		public Dictionary<string, ActivityInfo> AllActivityDic = new Dictionary<string, ActivityInfo> ();

		CodeStage.AntiCheat.ObscuredTypes.ObscuredInt activityDay;

		/// <summary>
		/// Setting ActivityDay also pushes the day into every seven-day entry and rebuilds the
		/// first-purchase rewards. Assigning the backing field directly skips both.
		/// </summary>
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredInt ActivityDay {
			get { return activityDay; }
			set {
				activityDay = value;
				SetActivityValue ((int)activityDay);
			}
		}

		public int activityKey;

		public bool HasNewActivity {
			get {
				// True when any login day is completed but not yet claimed.
				foreach (var activityInfo in SevenDayLogInActivityDic.Values) {
					if (activityInfo.IsCompleted == true && activityInfo.IsReceived == false)
						return true;
				}
				return false;
			}
		}

		#region 节日优惠活动

		public bool IsInGeniusActivity {
			get { return ActivityKeyList.Contains ("btn_geniusTence"); }
		}

		/// <summary>
		/// The default 0.5 applies only while no entry exists. Once the server has sent the entry,
		/// its stored value is returned even after the activity is out of time.
		/// </summary>
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat GeniusDiscount {
			get {
				float value = 0.5f;
				if (AllActivityDic.ContainsKey ("btn_geniusTence")) {
					value = AllActivityDic ["btn_geniusTence"].DiscountValue;
				}
				return value;
			}
		}

		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat GeniusDiscountEx {
			get {
				float value = 1;
				if (AllActivityDic.ContainsKey ("btn_geniusTence")) {
					value = AllActivityDic ["btn_geniusTence"].DiscountValue2;
				}
				return value;
			}
		}

		public CodeStage.AntiCheat.ObscuredTypes.ObscuredInt LimitCount {
			get {
				int value = 0;
				if (AllActivityDic.ContainsKey ("btn_geniusTence")) {
					value = AllActivityDic ["btn_geniusTence"].LimitCount;
				}
				return value;
			}
		}

		#endregion

		#region 宠物优惠活动

		public bool IsInPetActivity {
			get { return ActivityKeyList.Contains ("btn_petTence"); }
		}

		public float GetActDiscountValue2 (string key)
		{
			float value = 1f;
			if (AllActivityDic.ContainsKey (key)) {
				value = AllActivityDic [key].DiscountValue2;
			}
			return value;
		}

		public int GetActLimitCount (string key)
		{
			int value = 0;
			if (AllActivityDic.ContainsKey (key)) {
				value = AllActivityDic [key].LimitCount;
			}
			return value;
		}

		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat PetDiscount {
			get {
				float value = 0.5f;
				if (AllActivityDic.ContainsKey ("btn_petTence")) {
					value = AllActivityDic ["btn_petTence"].DiscountValue;
				}
				return value;
			}
		}

		#endregion

		#region 熔炼优惠活动

		public bool IsMakeEquipActivity {
			get { return ActivityKeyList.Contains ("btn_melten"); }
		}

		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat MakeDiscount {
			get {
				float value = 0.7f;
				if (AllActivityDic.ContainsKey ("btn_melten")) {
					value = AllActivityDic ["btn_melten"].DiscountValue;
				}
				return value;
			}
		}

		#endregion

		#region 双倍掉落

		public bool IsDungeonRewardDouble {
			get { return ActivityKeyList.Contains ("btn_dungeonDouble"); }
		}

		public bool IsPvpRewardDouble {
			get { return ActivityKeyList.Contains ("btn_pvpDouble"); }
		}

		public bool IsSecretRewardDouble {
			get { return ActivityKeyList.Contains ("btn_secretDouble"); }
		}

		#endregion

		//************************************ 七天登陆
		public void ResetSevenDayLogin ()
		{
			// The dictionary is rebuilt before ActivityDay is set, so the new entries receive day
			// 0 through the setter before saving.
			SevenDayLogInActivityDic.Clear ();
			MonoSingleton<LocalData>.Instance.SevenDayLoginList.ForEach (data => {
				AddDataToDic (data);
			});
			ActivityDay = 0;
			Save ();
			Singleton<TimeLimitedGiftManager>.Instance.Save ();
		}

		[SingletonData ("Init", "IxdeZo.Data.ItemManager.InitLocalData", "IxdeZo.Data.EquipManager.InitLocalData", "IxdeZo.Data.GeniusManager.InitLocalData", "IxdeZo.Data.JewelManager.InitLocalData", "IxdeZo.Data.PetManager.InitLocalData")]
		public override void InitLocalData ()
		{
			// Unlike the other init paths, this does not clear the dictionary. Running it twice
			// appends every reward to the existing entries again.
			MonoSingleton<LocalData>.Instance.SevenDayLoginList.ForEach (data => {
				AddDataToDic (data);
			});
		}

		[SingletonData ("NewHeroData")]
		public override void InitNewHeroData ()
		{
			SevenDayLogInActivityDic.Clear ();
			MonoSingleton<LocalData>.Instance.SevenDayLoginList.ForEach (data => {
				AddDataToDic (data);
			});
			IsFirstBuyGet = false;
			// This uses the field, so entries keep their old CurrentValue and the first-purchase
			// list is not rebuilt until ActivityDay is next assigned.
			activityDay = 0;
		}

		// The server's copy of what the keys may reset is loaded before the keys are read, as the
		// local save is.
		[SingletonData ("InitEventListener", "IxdeZo.Data.PurchaseActivityManager.InitEventListener", "IxdeZo.Data.TimeLimitedGiftManager.InitEventListener")]
		public override void InitEventListener ()
		{
			Register ("Data");
			MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
			MonoSingleton<ServerManager>.Instance.DailySignUpRefreshServer += GoRefreshActivityDaily;
			Singleton<AccountManager>.Instance.AddServerDataLoader (LoadServerData, "activityData");
			Singleton<AccountManager>.Instance.ServerDataEvent += GetKeyFromServer;
			Singleton<AccountManager>.Instance.ResetEvent += HandleLoginOrRefreshEvent;
		}

		/// <summary>
		/// 领取礼包码时向服务器发送消息
		/// </summary>
		public void SendChangeCode (string code)
		{
			var data = new JsonData ();
			data ["HeroUUID"] = User.Me.CurHero.HeroUUID;
			data ["giftId"] = code;
			MonoSingleton<ServerManager>.Instance.Send ("exchangeGift", data, "exchangeGift");
		}

		public void HandleChangeCode (JsonData data)
		{
			// This requires isSuccess to read as "True" or "False". The message key is read on
			// success and the error key on failure.
			bool isSuccess = Boolean.Parse (data ["isSuccess"].ToString ());
			if (isSuccess) {
				string message = data ["message"].ToString ();
				MessageHelper.ShowShortMessage (message);
				Singleton<MessageManager>.Instance.CastEvent ("Data", "exchangeGift");
			} else {
				string error = data ["error"].ToString ();
				MessageHelper.ShowShortMessage (error);
			}
		}

		/// <summary>
		/// 处理服务器消息
		/// </summary>
		private void OnServerMessage (string eventName, JsonData data)
		{
			if (eventName == "needRefreshCommonData") {
				GetKeyFromServer (data);
			}
			if (eventName == "exchangeGift") {
				HandleChangeCode (data);
			}
		}

		private void HandleLoginOrRefreshEvent (JsonData data)
		{
			//更新活动数据
			bool isNeedRefresh = (bool)data ["needRefreshSignUp"];
			if (isNeedRefresh) {
				GoRefreshActivityDaily ();
			}
		}

		public void SortActivityList (List<BaseActivityInfo> theList)
		{
			theList.Sort (new ActivityComparator<BaseActivityInfo> ());
		}

		public bool IsFirstBuyGet { get; private set; }

		public void GoRefreshActivityDaily ()
		{
			// The day stops at 8. For example, 7 becomes 8, and every later refresh leaves it at
			// 8.
			if ((int)ActivityDay < 8) {
				ActivityDay++;
			}
			Singleton<TimeLimitedGiftManager>.Instance.AddValue (Singleton<TimeLimitedGiftManager>.Instance.AllLoginInfo, 1);
		
			Singleton<PurchaseActivityManager>.Instance.ResetDailyData ();
			Save ();
		
			if (Singleton<FensaVel.UI.MMUIManager>.Instance.IsWindowOpen ("EDActivityPopup")) {
				Singleton<FensaVel.UI.MMUIManager>.Instance.CloseWindow ("EDActivityPopup");
			}
			if (Singleton<FensaVel.UI.MMUIManager>.Instance.IsWindowOpen ("EDTaskPopup")) {
				Singleton<FensaVel.UI.MMUIManager>.Instance.CloseWindow ("EDTaskPopup");
			}
		}

		public void GetReward (BaseActivityInfo activity)
		{
			// The reward is granted before the event is cast. Then this manager, the purchase
			// manager and the gift manager each save.
			activity.GetReward ();
			Singleton<MessageManager>.Instance.CastEvent ("Data", "GetActivityReward");
			Save ();
			Singleton<PurchaseActivityManager>.Instance.Save ();
			Singleton<TimeLimitedGiftManager>.Instance.Save ();
		}

		public FirstBuyActivityInfo FirstBuyActivity;

		public Dictionary<int, EDActivityInfo> SevenDayLogInActivityDic = new Dictionary<int, EDActivityInfo> ();

		public void SetActivityValue (int value)
		{
			//更新七日登陆活动
			foreach (var activityInfo in SevenDayLogInActivityDic.Values) {
				activityInfo.CurrentValue = value;
			}
			#region 更新包含首次充值的信息

			// This requires FirstBuyDataList to hold at least one row. Its first row seeds
			// FirstBuyActivity, and every row, including that one, is then added to the reward
			// list.
			FirstBuyActivity = new FirstBuyActivityInfo (MonoSingleton<LocalData>.Instance.FirstBuyDataList [0]);
			FirstBuyRewardList.Clear ();

			MonoSingleton<LocalData>.Instance.FirstBuyDataList.ForEach (data => {
				AddDataToDic (data, FirstBuyRewardList);
			});
			FirstBuyActivity.RewardList = FirstBuyRewardList;
			#endregion
		}

		public void GetFristBuyReward ()
		{
			// All rewards are granted before the popup shows. IsFirstBuyGet is set before the
			// event is cast and the data saved.
			FirstBuyRewardList.ForEach (reawrd => { 
				RewardHelper.GetReward (reawrd, RewardSourceType.Activity); 
			});
			RewardHelper.ShowCommonRewardPopup (FirstBuyRewardList);
			IsFirstBuyGet = true;
			Singleton<MessageManager>.Instance.CastEvent ("Data", "GetFirstBuyReward");
			Save ();
		}

		#region 获取是否开启活动和平台码的关系

		private string serverKey;

		public void GetKeyFromServer (JsonData data)
		{
			// A payload without activityKey leaves both ActivityKeyList and AllActivityDic
			// unchanged.
			if (!((IDictionary)data).Contains ("activityKey")) {
				return;
			}
			var json = data ["activityKey"];
			// The inner activityKey is a string holding JSON, so it is parsed a second time below.
			var keyJson = json ["activityKey"];
			serverKey = keyJson.ToString ();

			ActivityKeyList.Clear ();
			var theList = JsonHelper.JsonToClasses<SingleActivity> (serverKey);
			for (int i = 0; i < theList.Count; i++) {
				var activityInfo = new ActivityInfo (theList [i]);
				if (activityInfo.IsInTime) {
					if (activityInfo.ButtonName != null) {
						// This class never removes entries from AllActivityDic. Entries for
						// activities the server stops sending stay, but they drop out of
						// ActivityKeyList, which is rebuilt from scratch on each call.
						if (!AllActivityDic.ContainsKey (activityInfo.ButtonName)) {
							AllActivityDic.Add (activityInfo.ButtonName, activityInfo);
						} else {
							var hasInfo = AllActivityDic [activityInfo.ButtonName];
							hasInfo.BeginDate = activityInfo.BeginDate;
							hasInfo.EndDate = activityInfo.EndDate;
							hasInfo.ActivityName = activityInfo.ActivityName;
							hasInfo.ButtonName = activityInfo.ButtonName;
							hasInfo.DiscountValue = activityInfo.DiscountValue;
							hasInfo.DiscountValue2 = activityInfo.DiscountValue2;
							hasInfo.LimitCount = activityInfo.LimitCount;
							hasInfo.DiscountValueEx = activityInfo.DiscountValueEx;
						}
						// A reset runs only when the server version is strictly higher than the
						// stored one. Equal or lower versions keep the existing progress.
						if (AllActivityDic [activityInfo.ButtonName].ActivityVersion < activityInfo.ActivityVersion) {
							AllActivityDic [activityInfo.ButtonName].ActivityVersion = activityInfo.ActivityVersion;
							AllActivityDic [activityInfo.ButtonName].ResetData ();
						}
						// The list keeps the server's order and holds only in-time entries that
						// have a button name. GetShowActivity displays activities in this order.
						ActivityKeyList.Add (theList [i].ButtonName);
					}
				}
			}

			// Rewards come from the outer activityKey object, next to the inner key string, and
			// are applied after the keys are merged.
			SetActivityReward (data ["activityKey"]);
			if (AllActivityDic.ContainsKey ("btn_petActivity")) {
				// For this entry, DiscountValue carries the pet activity type, truncated to int.
				Singleton<PetActivityManager>.Instance.activityType = (int)AllActivityDic ["btn_petActivity"].DiscountValue;
			}
			User.Me.CurHero.UpDateLotteryVersion (AllActivityDic);
		}

		#endregion

		#region 获取奖励

		public void SetActivityReward (JsonData data)
		{
			string rewardStr = data ["activityReward"].ToJson ();
			var list = JsonHelper.JsonToClasses<ActivityRewardData> (rewardStr);
			for (int i = 0; i < list.Count; i++) {
				SetRewardData (list [i]);
			}
		}

		List<CommonRewardData> DealJsonArray (string data)
		{
			var rewardDataList = new List<CommonRewardData> ();
			JsonData jsonData = LitJson.JsonMapper.ToObject (data);
			for (int i = 0; i < jsonData.Count; i++) {
				JsonData jsonValue = jsonData [i];
				string s = jsonValue ["Type"].ToString ();
				// The server's "Honor" is renamed to match the enum name. Enum.Parse is
				// case-sensitive and throws on any type name the enum lacks.
				if (s == "Honor") {
					s = "Honour";
				}
				// The value is parsed as a float, then truncated when passed on, so "2.9" grants
				// 2.
				float v = float.Parse (jsonValue ["Value"].ToString ());
				// ID is optional and defaults to 0.
				int index = 0;
				if (((IDictionary)jsonValue).Contains ("ID")) {
					index = int.Parse (jsonValue ["ID"].ToString ());
				}
				if (s == "Honor") {
					s = "Honour";
				}
				var typeStatus = (CommonRewardType)Enum.Parse (typeof(CommonRewardType), s);
				var commonValue = RewardHelper.GetCommonReward (typeStatus, index, (int)v);

				rewardDataList.Add (commonValue);
			}
			return rewardDataList;
		}

		public void SetRewardData (ActivityRewardData data)
		{
			string rewardStr = data.reward;
			var rewardDataList = DealJsonArray (rewardStr);
			switch (data.activityType) {
			case "sumDiamond":
				// secondId must already exist in the target collection. The indexer throws on an
				// unknown id.
				Singleton<PurchaseActivityManager>.Instance.SumUpAcitvityList [data.secondId].RewardList.Clear ();
				Singleton<PurchaseActivityManager>.Instance.SumUpAcitvityList [data.secondId].RewardList = rewardDataList;
				break;
			case "dailyDiamond":
				Singleton<PurchaseActivityManager>.Instance.DailyDiamondList [data.secondId].RewardList.Clear ();
				Singleton<PurchaseActivityManager>.Instance.DailyDiamondList [data.secondId].RewardList = rewardDataList;
				break;
			case "totalConsume":
				Singleton<TimeLimitedGiftManager>.Instance.AllConsumeInfo [data.secondId].RewardList.Clear ();
				Singleton<TimeLimitedGiftManager>.Instance.AllConsumeInfo [data.secondId].RewardList = rewardDataList;
				break;
			case "totalLogin":
				Singleton<TimeLimitedGiftManager>.Instance.AllLoginInfo [data.secondId].RewardList.Clear ();
				Singleton<TimeLimitedGiftManager>.Instance.AllLoginInfo [data.secondId].RewardList = rewardDataList;
				break;
			case "totalPurchase":
				Singleton<TimeLimitedGiftManager>.Instance.AllPurchaseInfo [data.secondId].RewardList.Clear ();
				Singleton<TimeLimitedGiftManager>.Instance.AllPurchaseInfo [data.secondId].RewardList = rewardDataList;
				break;
			case "privilegeGift":
				Singleton<TimeLimitedGiftManager>.Instance.AllTimeLimitedGiftDic [data.secondId].RewardList.Clear ();
				Singleton<TimeLimitedGiftManager>.Instance.AllTimeLimitedGiftDic [data.secondId].RewardList = rewardDataList;
				break;
			case "pvpActivity":
				// Only the first parsed reward is kept. A matching ID must exist in
				// PvpDamageRewardInfo.
				Singleton<EDTotalRankManager>.Instance.PvpDamageRewardInfo.Find (t => t.ID == data.secondId).theReward = rewardDataList [0];
				break;
			}
		}

		#endregion

		//首次充值礼包
		public List<CommonRewardData> FirstBuyRewardList = new List<CommonRewardData> ();

		#region 获取活动信息（考虑到服务器和活动信息的匹配）

		public List<ActivityInfo> GetShowActivity ()
		{
			var all = new List<ActivityInfo> ();
			// Only entries that are not ended and are in time are kept. They are then ordered by
			// ActivityKeyList, so an entry missing from that list is never shown.
			foreach (var key in Singleton<EDActivityManager>.Instance.AllActivityDic) {
				if (key.Value.IsEnd == false && key.Value.IsInTime == true) {
					all.Add (key.Value);
				}
			}
			var theList = new List<ActivityInfo> ();
			foreach (var name in Singleton<EDActivityManager>.Instance.ActivityKeyList) {
				var first = all.Find (t => t.ButtonName == name);
				if (first != null) {
					theList.Add (first);
				}
			}
			return theList;
		}

		public ActivityInfo GetActivityInfo (string btn_name)
		{
			// This throws KeyNotFoundException for a name that has no entry.
			return AllActivityDic [btn_name];
		}
	
		#endregion

		#region 本地数据序列化

		/// <summary>
		/// This writes two local keys, then sends the same data to the server. Load reads only the
		/// local copy.
		/// </summary>
		public void Save ()
		{
			var commonData = new EDActivityCommonSaveData ();
			commonData.ActivityDay = ActivityDay;
			commonData.IsFirstBuyGet = IsFirstBuyGet;
			commonData.activityKey = activityKey;
			commonData.CurrentPlateTime = Singleton<PurchaseActivityManager>.Instance.CurrentPlateTime;
			commonData.SumDailyDiamond = Singleton<PurchaseActivityManager>.Instance.DailyPurchaseSumValue;
			commonData.SumDiamondTotalValue = Singleton<PurchaseActivityManager>.Instance.PurchaseActivitySumValue;
			LocalSaveDataManager.Instance.SaveHeroData ("SevenDayActivity", commonData);

			var theSaveList = new List<EDActivitySaveData> ();
			foreach (var item in SevenDayLogInActivityDic) {
				theSaveList.Add (item.Value.GetSaveData ());
			}
			LocalSaveDataManager.Instance.SaveHeroData ("SevenDayActivityInfo", theSaveList);

			Singleton<ServerDataManager>.Instance.SaveEDActivityData (commonData, theSaveList);
		}

		[SingletonData ("LoadData")]
		public void Load ()
		{
			var commonData = LocalSaveDataManager.Instance.LoadHeroData<EDActivityCommonSaveData> ("SevenDayActivity");
			if (commonData != null) {
				// This goes through the setter, so SevenDayLogInActivityDic must already be filled
				// for the day to reach its entries.
				ActivityDay = commonData.ActivityDay;
				IsFirstBuyGet = commonData.IsFirstBuyGet;
				activityKey = commonData.activityKey;
				Singleton<PurchaseActivityManager>.Instance.CurrentPlateTime = commonData.CurrentPlateTime;
				Singleton<PurchaseActivityManager>.Instance.DailyPurchaseSumValue = commonData.SumDailyDiamond;
				Singleton<PurchaseActivityManager>.Instance.PurchaseActivitySumValue = commonData.SumDiamondTotalValue;

				var theList = LocalSaveDataManager.Instance.LoadHeroDataList<EDActivitySaveData> ("SevenDayActivityInfo");
				theList.ForEach (t => {
					// Every saved ID must already be a key in SevenDayLogInActivityDic. The
					// indexer throws on an unknown one.
					SevenDayLogInActivityDic [t.ID].RefreshActivity (t);
				});
			}
			// The versions the hero has seen go back on their entries, so the same version from the
			// server does not reset them again.
			foreach (var version in User.Me.CurHero.LotteryVersion) {
				if (AllActivityDic.ContainsKey (version.Key)) {
					AllActivityDic [version.Key].ActivityVersion = version.Value;
				}
			}
		}

		public void LoadServerData (JsonData data)
		{
			if (data ["activityData"] != null) {
				var commonData = JsonHelper.Deserialize<EDActivityCommonSaveData> (data ["activityData"] ["SevenDayActivity"].ToString ());
				ActivityDay = commonData.ActivityDay;
				IsFirstBuyGet = commonData.IsFirstBuyGet;
				activityKey = commonData.activityKey;
				Singleton<PurchaseActivityManager>.Instance.CurrentPlateTime = commonData.CurrentPlateTime;
				Singleton<PurchaseActivityManager>.Instance.DailyPurchaseSumValue = commonData.SumDailyDiamond;
				Singleton<PurchaseActivityManager>.Instance.PurchaseActivitySumValue = commonData.SumDiamondTotalValue;

				var theList = JsonHelper.JsonToClasses<EDActivitySaveData> (data ["activityData"] ["SevenDayActivityInfo"].ToString ());
				// This follows the same rule as Load: each ID must already be in
				// SevenDayLogInActivityDic.
				theList.ForEach (t => SevenDayLogInActivityDic [t.ID].RefreshActivity (t));
			}
		}
		#endregion

		#region 私有

		/// <summary>
		/// The first row with an ID creates the day entry. Each later row with the same ID appends
		/// one more reward to it.
		/// </summary>
		private void AddDataToDic (EDActivityData data)
		{
			if (SevenDayLogInActivityDic.ContainsKey (data.ID)) {
				SevenDayLogInActivityDic [data.ID].RewardList.Add (new CommonRewardData ((CommonRewardType)Enum.Parse (typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
			} else {
				SevenDayLogInActivityDic.Add (data.ID, new EDActivityInfo (data));
			}
		}

		private void AddDataToDic (EDActivityData data, List<CommonRewardData> theList)
		{
			theList.Add (new CommonRewardData ((CommonRewardType)Enum.Parse (typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
		}
		//私有区域
		#endregion
	}
}
