using System.Collections.Generic;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
	/// <summary>
	/// Holds every kind of item from the item table, and adds, counts and uses the current hero's
	/// items by ID.
	/// </summary>
	public class ItemManager : Singleton<ItemManager>
	{
		public Dictionary<int, ItemInfo> AllItemDic { get; set; }
		/// <summary>The rewards each choice item offers, by the item's ID.</summary>
		public Dictionary<int, List<CommonRewardData>> ChooseRewardDic { get; set; }

		public ItemManager ()
		{
			AllItemDic = new Dictionary<int, ItemInfo> ();
			ChooseRewardDic = new Dictionary<int, List<CommonRewardData>> ();
		}

		[SingletonData ("Init")]
		public override void InitLocalData ()
		{
			AllItemDic.Clear ();
			LocalData.Instance.ItemDataList.ForEach (t => AllItemDic.Add (t.ID, new ItemInfo (t)));
			LoadChooseRewardList ();
		}

		/// <summary>
		/// Reads the ChooseReward of each item row, e.g. "Item#30#10,Gold#0#1000" for ten of item
		/// 30 or 1000 gold.
		/// </summary>
		public void LoadChooseRewardList ()
		{
			ChooseRewardDic.Clear ();
			LocalData.Instance.ItemDataList.ForEach (t => {
				if (string.IsNullOrEmpty (t.ChooseReward)) {
					return;
				}
				ChooseRewardDic [t.ID] = RewardHelper.GetCommonRewardList (t.ChooseReward);
			});
		}

		/// <summary>
		/// Throws KeyNotFoundException for an ID the item table does not have.
		/// </summary>
		public ItemInfo GetItemInfoByID (int id)
		{
			return AllItemDic [id];
		}

		public int GetItemNumById (int itemId)
		{
			return User.Me.CurHero.ItemInfoList [GetItemInfoByID (itemId)];
		}

		public void AddItemByID (int itemId, int count)
		{
			User.Me.CurHero.AddNewItem (GetItemInfoByID (itemId), count);
			Singleton<GameCountManager>.Instance.AddItem (itemId, count);
		}

		public void UseItem (int itemId, int count)
		{
			UseItem (GetItemInfoByID (itemId), count);
		}

		/// <summary>
		/// Callers check the count first (GetItemNumById); nothing here stops it going below 0, but
		/// the game counts find the account out when more is used than was ever got.
		/// </summary>
		public void UseItem (ItemInfo item, int needCount)
		{
			Singleton<GameCountManager>.Instance.CostItem (item.ID, needCount);
			Singleton<GameCountManager>.Instance.CheckItem (item.ID);
			User.Me.CurHero.RemoveItem (item, needCount);
		}
	}
}
