/*
 * Keeps the hero's geniuses in three parts: the owned ones, a slot-to-genius map of the equipped
 * ones that make up the fighting set, and fragment counts by genius id held as ObscuredInt. Each
 * change saves all three parts locally and to the server through SaveGeniusData. It then casts a
 * MessageManager event: "Data" for owned-genius and fragment changes, "TotalPower" for slot
 * changes. Fragment changes are also reported to GameCountManager. Loading rebuilds geniuses from
 * LocalData's genius table by id and saved level.
 */
using System.Collections.Generic;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's geniuses: those it has, those equipped in its genius slots, and its genius
    /// fragments by genius id.
    /// </summary>
    public partial class HeroInfo
    {
        public List<GeniusInfo> GeniusList { get; set; }

        /// <summary>The geniuses equipped, by slot.</summary>
        public Dictionary<int, GeniusInfo> GeniusSlotInfo { get; set; }

        public Dictionary<int, ObscuredInt> GeniusFragList { get; set; }

        /// <summary>The geniuses the hero fights with: those equipped.</summary>
        public List<GeniusInfo> MyGeniusList
        {
            // A new list is built on each get, in the dictionary's enumeration order, not slot
            // order.
            get { return GeniusSlotInfo.Values.ToList(); }
        }

        public void GainGeniusFrag(int index, int point)
        {
            // A missing id counts as zero, so a first gain of 5 stores 5 and a second gain of 3
            // makes 8.
            GeniusFragList[index] = FragNum(index) + point;
            Singleton<GameCountManager>.Instance.AddGenius(index, point);
            SaveGeniusData();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GainGeniusFrag");
        }

        /// <summary>Callers check the count first; the fragments are taken as asked.</summary>
        public void ExpendGeniusFrag(int index, int point)
        {
            // GameCountManager records the cost and runs its check before the stored count
            // changes.
            Singleton<GameCountManager>.Instance.CostGenius(index, point);
            Singleton<GameCountManager>.Instance.CheckGenius(index);
            GeniusFragList[index] = FragNum(index) - point;
            SaveGeniusData();
            Singleton<MessageManager>.Instance.CastEvent("Data", "ExpendGeniusFrag");
        }

        public void GainNewGenius(GeniusInfo genius)
        {
            // No id check happens here; ContainsGenius compares by Id, not by instance.
            GeniusList.Add(genius);
            SaveGeniusData();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GainNewGenius");
        }

        public bool ContainsGenius(GeniusInfo genius)
        {
            return GeniusList.Exists(g => g.Id == genius.Id);
        }

        public void EquipGenius(int index, GeniusInfo genius)
        {
            // Any genius can go into any slot index, replacing whatever was there.
            GeniusSlotInfo[index] = genius;
            SaveGeniusData();
            Singleton<MessageManager>.Instance.CastEvent("TotalPower", PowerChangeTriggerEnum.Genius.ToString());
        }

        public void UnEquipGenius(int index)
        {
            // An empty slot changes nothing: no save and no event.
            if (!GeniusSlotInfo.Remove(index))
                return;
            SaveGeniusData();
            Singleton<MessageManager>.Instance.CastEvent("TotalPower", PowerChangeTriggerEnum.Genius.ToString());
        }

        /// <summary>A new hero has no geniuses and no fragments.</summary>
        public void InitGeniusData()
        {
            GeniusList = new List<GeniusInfo>();
            GeniusSlotInfo = new Dictionary<int, GeniusInfo>();
            GeniusFragList = new Dictionary<int, ObscuredInt>();
        }

        public void SaveGeniusData()
        {
            var data = new HeroGeniusSaveData
            {
                GeniusList = GeniusList.Select(g => new GeniusSaveData { Id = g.Id, Level = g.Level }).ToList(),
                SlotList = GeniusSlotInfo.Select(p => new GeniusSaveData { Slot = p.Key, Id = p.Value.Id, Level = p.Value.Level }).ToList(),
                FragList = GeniusFragList.Select(p => new GeniusSaveData { Id = p.Key, Num = p.Value }).ToList()
            };
            LocalSaveDataManager.Instance.SaveHeroData("GeniusData", data);
            ServerDataManager.Instance.SaveGeniusData(data);
        }

        public void LoadGeniusData()
        {
            InitGeniusData();
            var data = LocalSaveDataManager.Instance.LoadHeroData<HeroGeniusSaveData>("GeniusData");
            if (data == null)
                return;
            GeniusList = data.GeniusList.Select(Genius).ToList();
            // A slot takes the owned instance with the same Id, so both collections share one
            // object. Failing that, a new genius is built from the slot entry.
            data.SlotList.ForEach(t => GeniusSlotInfo[t.Slot] = GeniusList.Find(g => g.Id == t.Id) ?? Genius(t));
            data.FragList.ForEach(t => GeniusFragList[t.Id] = t.Num);
        }

        private int FragNum(int id)
        {
            ObscuredInt num;
            // Missing ids read as 0; the cast gives the plain int value of the ObscuredInt.
            return GeniusFragList.TryGetValue(id, out num) ? (int)num : 0;
        }

        private static GeniusInfo Genius(GeniusSaveData data)
        {
            // Builds a new GeniusInfo from the table row with this Id and the saved level.
            return new GeniusInfo(LocalData.Instance.GeniusDataList.Find(g => g.Id == data.Id), data.Level);
        }
    }

    /// <summary>What SaveGeniusData keeps of the hero's geniuses.</summary>
    public class HeroGeniusSaveData
    {
        public List<GeniusSaveData> GeniusList = new List<GeniusSaveData>();
        public List<GeniusSaveData> SlotList = new List<GeniusSaveData>();
        public List<GeniusSaveData> FragList = new List<GeniusSaveData>();
    }

    /// <summary>A genius (its id and level, in a slot) or its fragments (Num).</summary>
    public class GeniusSaveData
    {
        public int Id;
        public int Level;
        public int Slot;
        public int Num;
    }
}
