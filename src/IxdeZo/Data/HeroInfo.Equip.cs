using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's equipment: the bag, what is worn in each slot, the melt value from melted pieces
    /// and the make list (pieces to make, each with its melt value cost).
    /// </summary>
    public partial class HeroInfo
    {
        private const int InitBagCapacity = 50;
        private const int MakeEquipNum = 4;

        public List<EquipInfo> BagEquipList { get; set; }

        public Dictionary<EquipPos, EquipInfo> EquipedList { get; set; }

        public ObscuredInt MeltValue { get; set; }

        public List<EquipInfo> MakeEquipList { get; set; }

        /// <summary>The melt value each piece of MakeEquipList costs, in the same order.</summary>
        public List<int> MakeEquipMeltCost { get; set; }

        public int BagCapacity { get; private set; }

        public bool IsBagFull
        {
            get { return BagEquipList.Count >= BagCapacity; }
        }

        /// <summary>
        /// Wears the piece from the bag; what was worn in its slot goes to the bag, and its jewels
        /// go as JewelManager.ChangeEquip says.
        /// </summary>
        public void WearEquip(EquipInfo equipInfo)
        {
            EquipInfo worn;
            if (EquipedList.TryGetValue(equipInfo.Position, out worn))
            {
                BagEquipList.Add(worn);
                Singleton<JewelManager>.Instance.ChangeEquip(worn, equipInfo);
            }
            BagEquipList.Remove(equipInfo);
            EquipedList[equipInfo.Position] = equipInfo;
            SaveEquipData();
            UpdateFinalAttribute();
        }

        /// <summary>The piece goes to the bag; the jewels set at its position go back to theirs.</summary>
        public void GetOffEquip(EquipPos pos)
        {
            BagEquipList.Add(EquipedList[pos]);
            EquipedList.Remove(pos);
            SaveEquipData();
            Singleton<JewelManager>.Instance.TakeOffEquip(pos);
            UpdateFinalAttribute();
        }

        public void AddNewEquipToBag(EquipInfo scrollInfo)
        {
            AddNewEquipToBag(scrollInfo, false);
        }

        /// <summary>Nothing is added when the bag is full; isEquip wears the piece at once.</summary>
        public void AddNewEquipToBag(EquipInfo scrollInfo, bool isEquip)
        {
            if (IsBagFull)
                return;
            ForceAddEquipToBag(scrollInfo, isEquip);
        }

        public void ForceAddEquipToBag(EquipInfo scrollInfo)
        {
            ForceAddEquipToBag(scrollInfo, false);
        }

        /// <summary>Adds the piece even past the bag's capacity.</summary>
        public void ForceAddEquipToBag(EquipInfo scrollInfo, bool isEquip)
        {
            BagEquipList.Add(scrollInfo);
            if (isEquip)
                WearEquip(scrollInfo);
            else
                SaveEquipData();
        }

        public void EnlargeBagCap(int addCapacity)
        {
            BagCapacity += addCapacity;
            SaveEquipData();
        }

        /// <summary>
        /// A new hero has an empty bag, wears nothing, has no melt value and a new make list.
        /// </summary>
        public void InitEquipData()
        {
            BagEquipList = new List<EquipInfo>();
            EquipedList = new Dictionary<EquipPos, EquipInfo>();
            MeltValue = 0;
            BagCapacity = InitBagCapacity;
            MakeEquipList = new List<EquipInfo>();
            MakeEquipMeltCost = new List<int>();
            for (int i = 0; i < MakeEquipNum; i++)
            {
                MakeEquipInfo makeInfo = Singleton<EquipManager>.Instance.CreateEquipToMake((int)CurLevel);
                MakeEquipList.Add(makeInfo.EquipToMake);
                MakeEquipMeltCost.Add(makeInfo.MeltValueCost);
            }
        }

        public void SaveEquipData()
        {
            var data = new HeroEquipSaveData
            {
                BagEquipList = BagEquipList.ConvertAll(t => t.GetSaveData()),
                EquipedList = new List<EquipSaveData>(),
                MeltValue = MeltValue,
                BagCapacity = BagCapacity,
                MakeEquipList = MakeEquipList.ConvertAll(t => t.GetSaveData()),
                MakeEquipMeltCost = MakeEquipMeltCost
            };
            foreach (EquipInfo equip in EquipedList.Values)
                data.EquipedList.Add(equip.GetSaveData());
            LocalSaveDataManager.Instance.SaveHeroData("EquipData", data);
            ServerDataManager.Instance.SaveEquipData(data);
        }

        public void LoadEquipData()
        {
            var data = LocalSaveDataManager.Instance.LoadHeroData<HeroEquipSaveData>("EquipData");
            if (data == null)
            {
                InitEquipData();
                return;
            }
            BagEquipList = data.BagEquipList.ConvertAll(t => new EquipInfo(t));
            EquipedList = new Dictionary<EquipPos, EquipInfo>();
            data.EquipedList.ForEach(t =>
            {
                var equip = new EquipInfo(t);
                EquipedList.Add(equip.Position, equip);
            });
            MeltValue = data.MeltValue;
            BagCapacity = data.BagCapacity;
            MakeEquipList = data.MakeEquipList.ConvertAll(t => new EquipInfo(t));
            MakeEquipMeltCost = data.MakeEquipMeltCost;
        }
    }

    /// <summary>What SaveEquipData keeps of the hero's equipment.</summary>
    public class HeroEquipSaveData
    {
        public List<EquipSaveData> BagEquipList;
        public List<EquipSaveData> EquipedList;
        public int MeltValue;
        public int BagCapacity;
        public List<EquipSaveData> MakeEquipList;
        public List<int> MakeEquipMeltCost;
    }
}
