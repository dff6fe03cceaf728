/*
 * Owns the growth fund: the purchased flag plus a dictionary of tiers keyed by table ID.
 * InitLocalData must build the tiers before Load or LoadFromServer apply saved claimed flags to
 * them. Buying the fund and levelling up both raise events on the "Data" channel. The manager
 * handles those events by writing the hero's level into every tier. Every state change is saved
 * locally under two keys and also sent to the server.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using XLua;
using LitJson;
using System.Collections.Generic;
using System.Collections;
using FensaVel.UI;
using System;

//成长基金,和离线奖励们有些类最好添加下的LuaCallCSharp和Hotfix，防止和Assembly-CSharp-firstpass会重名
namespace IxdeZo.Data
{
	public class FundSaveClass
	{
		public bool IsFundPurchase;
	}

	[LuaCallCSharp(XLua.GenFlag.No)][Hotfix(XLua.HotfixFlag.Stateless)]
	public class DevelopFundManager : Singleton<DevelopFundManager>
	{
		ObscuredBool isFundPurchase;//是否已经购买成长基金
		public Dictionary<int, DevelopFundInfo> AllDevelopFundInfo;

		/// <summary>
		/// Registers the fund's activity entry under "btn_fund"; Dictionary.Add throws if that key
		/// is already present, so the entry is added only once.
		/// </summary>
		public DevelopFundManager()
		{
			AllDevelopFundInfo = new Dictionary<int, DevelopFundInfo>();

			DevelopFundActivityInfo info = new DevelopFundActivityInfo();
			info.ButtonName = "btn_fund";
			EDActivityManager.Instance.AllActivityDic.Add(info.ButtonName, info);
		}

		public void Register(string type)
		{
			MessageManager.Instance.AddListener(EventHandler, type);
		}

		public void EventHandler(string key, Hashtable hash)
		{
			// PurchaseFund casts "PurchaseDevelopFund" on the "Data" channel this manager listens
			// to, so tier progress is refreshed right after purchase.
			if (key == "LevelUp" || key == "PurchaseDevelopFund")
			{
				SetFundValue((int)User.Me.CurHero.CurLevel);
			}
		}

		public ObscuredInt FundPrice
		{
			get
			{
				return CommonData.Instance.DevelopFundPrice;
			}
		}

		public ObscuredBool IsFundPurchase
		{
			get
			{
				return isFundPurchase;
			}

			private set
			{
				isFundPurchase = value;
			}
		}

		/// <summary>
		/// True only when the fund is bought and at least one tier is reached but unclaimed.
		/// </summary>
		public ObscuredBool IsFundAvailable
		{
			get
			{
				if (!IsFundPurchase) return false;
				foreach (var item in AllDevelopFundInfo)
				{
					if (item.Value.IsCompleted && !item.Value.IsReceived)
						return true;
				}
				return false;
			}
		}

		public void PurchaseFund()
		{
			// Below privilege level 2 nothing is charged; the player gets a prompt whose confirm
			// action opens the purchase window.
			if (PrivilegeManager.Instance.UserPrivilege < 2)
			{
				var action = new Action
				(() =>
				{
					MMUIManager.Instance.OpenWindow("EDPurchasePopup");
				});
				string content = "VIP2才可购买，是否前往充值？";
				MMUIManager.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash("content", content, "action_yes", action));
				return;
			}
			// Only when the diamond cost check for FundPrice passes is the fund marked bought and
			// saved.
			if (RewardHelper.IsCostAvailable(UsedItemType.Diamond, FundPrice, "成长基金",
				ChuJianDataLog.ConsumeChangeType.PurchaseDevelopFund))
			{
				IsFundPurchase = true;
				MessageManager.Instance.CastEvent("Data", "PurchaseDevelopFund");
				MessageHelper.ShowShortMessage(new string[] { "购买成功！" });
				Save();
			}
		}

		[SingletonDataAttribute("NewHeroData")]
		public override void InitNewHeroData()
		{
			InitLocalData();
			// A new hero gets freshly built tiers and an unbought fund.
			IsFundPurchase = false;
		}

		[SingletonDataAttribute("Init")]
		public override void InitLocalData()
		{
			// Clearing first keeps a repeated init from merging rows into tiers left over from a
			// previous run.
			AllDevelopFundInfo.Clear();
			LocalData.Instance.DevelopFundList.ForEach(t =>
			{
				AddDataToDic(t, AllDevelopFundInfo);
			});
		}

		[SingletonDataAttribute("InitEventListener")]
		public override void InitEventListener()
		{
			Register("Data");
			Singleton<AccountManager>.Instance.AddServerDataLoader(LoadFromServer, "developFund");
		}

		private void AddDataToDic(EDActivityData data, Dictionary<int, DevelopFundInfo> theDic)
		{
			// Rows sharing an ID merge into one tier. For example, two rows with ID 3 give one
			// tier with two rewards, and the first row supplies the name and target.
			if (theDic.ContainsKey(data.ID))
			{
				theDic[data.ID].RewardList.Add(new CommonRewardData
				((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardID, data.RewardNum));
			}
			else
			{
				DevelopFundInfo eDActivityInfo = new DevelopFundInfo(data);
				theDic.Add(data.ID, eDActivityInfo);
			}
		}

		public void SetFundValue(int level)
		{
			// Every tier gets the same level, and each tier's target is its required level. At
			// level 20 with targets 10, 20 and 30, the first two tiers are complete once the fund
			// is bought.
			foreach (var item in AllDevelopFundInfo)
			{
				item.Value.CurrentValue = level;
			}
		}

		public void Save()
		{
			FundSaveClass saveData = new FundSaveClass();
			saveData.IsFundPurchase = IsFundPurchase;
			// Both keys here must match the ones read back in Load, and the server copy uses the
			// same two objects.
			LocalSaveDataManager.Instance.SaveHeroData("CommonFundData", saveData);
			List<EDActivitySaveData> savaDataList = new List<EDActivitySaveData>();
			foreach (var item in AllDevelopFundInfo)
			{
				savaDataList.Add(item.Value.GetSaveData());
			}
			LocalSaveDataManager.Instance.SaveHeroData("CommonFundDataList", savaDataList);
			//保存服务器数据系统
			ServerDataManager.Instance.SaveDevelopFundData(saveData, savaDataList);
		}

		[SingletonDataAttribute("LoadData")]
		public void Load()
		{
			// With no local record the flag keeps its current value.
			var fundData = LocalSaveDataManager.Instance.LoadHeroData<FundSaveClass>("CommonFundData");
			if (fundData != null)
			{
				IsFundPurchase = fundData.IsFundPurchase;
			}

			List<EDActivitySaveData> savaDataList = LocalSaveDataManager.Instance.
				LoadHeroDataList<EDActivitySaveData>("CommonFundDataList");

			if (savaDataList != null)
				savaDataList.ForEach(t =>
				{
					// The indexer throws for a saved ID that has no tier, so tiers must already be
					// built from table data.
					AllDevelopFundInfo[t.ID].RefreshActivity(t);
				});
			// A loaded hero's level reaches the tiers here, as a level-up's would.
			SetFundValue((int)User.Me.CurHero.CurLevel);
		}

		public void LoadFromServer(JsonData json)
		{
			// Server data nests the same two saved keys under "developFund"; a missing section
			// leaves the state untouched.
			var developFundJson = json["developFund"];
			if (developFundJson != null)
			{
				var fundData = JsonHelper.Deserialize<FundSaveClass>(developFundJson["CommonFundData"].ToString());
				if (fundData != null)
				{
					IsFundPurchase = fundData.IsFundPurchase;
				}

				var sevenDayDataList = JsonHelper.JsonToClasses<EDActivitySaveData>
					(developFundJson["CommonFundDataList"].ToString());

				if (sevenDayDataList != null)
					sevenDayDataList.ForEach(t =>
					{
						// The same ID lookup rule applies as in Load.
						AllDevelopFundInfo[t.ID].RefreshActivity(t);
					});
			}
		}
	}
}
