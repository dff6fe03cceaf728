using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>The hero's items: a count for every kind of item in the item table.</summary>
    public partial class HeroInfo
    {
        public Dictionary<ItemInfo, ObscuredInt> ItemInfoList { get; set; }

        public void AddNewItem(ItemInfo itemInfo, int addCount)
        {
            ItemInfoList[itemInfo] += addCount;
            SaveItemData();
        }

        public void RemoveItem(ItemInfo oriInfo, int removeCount)
        {
            ItemInfoList[oriInfo] -= removeCount;
            SaveItemData();
        }

        /// <summary>A new hero has none of each item.</summary>
        public void InitItemData()
        {
            ItemInfoList = new Dictionary<ItemInfo, ObscuredInt>();
            foreach (ItemInfo item in Singleton<ItemManager>.Instance.AllItemDic.Values)
                ItemInfoList.Add(item, 0);
        }

        /// <summary>Only the items the hero has are saved.</summary>
        public void SaveItemData()
        {
            var data = new List<ItemSaveData>();
            foreach (var pair in ItemInfoList)
                if (pair.Value != 0)
                    data.Add(new ItemSaveData { ID = pair.Key.ID, Count = pair.Value });
            LocalSaveDataManager.Instance.SaveHeroData("ItemData", data);
            ServerDataManager.Instance.SaveItemData(data);
        }

        public void LoadItemData()
        {
            InitItemData();
            List<ItemSaveData> data = LocalSaveDataManager.Instance.LoadHeroDataList<ItemSaveData>("ItemData");
            if (data == null)
                return;
            data.ForEach(t => ItemInfoList[Singleton<ItemManager>.Instance.AllItemDic[t.ID]] = t.Count);
        }
    }

    /// <summary>What SaveItemData keeps of one kind of item.</summary>
    public class ItemSaveData
    {
        public int ID;
        public int Count;
    }
}
