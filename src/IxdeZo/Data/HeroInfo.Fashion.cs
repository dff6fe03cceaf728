/*
 * Keeps the fashions the hero owns in a bag and the worn ones in a map by slot. Wearing or taking
 * one off calls OnEquiped or OnGetOff on it and saves both lists locally and to the server. It
 * then casts the power-recount event, because worn fashions' bonuses scale FinalAttribute. Loading
 * rebuilds the fashions as FashionManager copies, matched by id.
 */
using System.Collections.Generic;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's fashions: all it owns (the bag) and those it wears, one per slot.
    /// </summary>
    public partial class HeroInfo
    {
        public List<FashionInfo> BagFashionList { get; set; }

        public Dictionary<FashionPos, FashionInfo> BodyFashionList { get; set; }

        /// <summary>Wears a fashion of the bag; the one worn in its slot comes off.</summary>
        public void WearFashion(FashionInfo fashionInfo)
        {
            // The fashion already in that slot gets OnGetOff before being replaced. Re-wearing the
            // same fashion gives it OnGetOff and then OnEquiped.
            FashionInfo worn;
            if (BodyFashionList.TryGetValue(fashionInfo.FaPosition, out worn))
                worn.OnGetOff();
            BodyFashionList[fashionInfo.FaPosition] = fashionInfo;
            fashionInfo.OnEquiped();
            SaveFashionData();
            UpdateFinalAttribute();
        }

        public void GetOffFashion(FashionPos pos)
        {
            // Throws if nothing is worn at pos, before any state changes.
            BodyFashionList[pos].OnGetOff();
            BodyFashionList.Remove(pos);
            SaveFashionData();
            UpdateFinalAttribute();
        }

        public void AddNewFashionToBag(FashionInfo fashionInfo)
        {
            // The bag does not check ids, so the same fashion can be added twice.
            fashionInfo.IsNew = true;
            BagFashionList.Add(fashionInfo);
            SaveFashionData();
        }

        public void InitFashionData()
        {
            BagFashionList = new List<FashionInfo>();
            BodyFashionList = new Dictionary<FashionPos, FashionInfo>();
        }

        public void SaveFashionData()
        {
            // Worn fashions are saved apart from the bag; loading matches them back to bag entries
            // by id.
            var data = new HeroFashionSaveData
            {
                BagFashionList = BagFashionList.ConvertAll(t => t.GetSaveData()),
                BodyFashionList = new List<FashionSaveData>()
            };
            foreach (FashionInfo fashion in BodyFashionList.Values)
                data.BodyFashionList.Add(fashion.GetSaveData());
            LocalSaveDataManager.Instance.SaveHeroData("FashionData", data);
            ServerDataManager.Instance.SaveFashionData(data);
        }

        public void LoadFashionData()
        {
            InitFashionData();
            var data = LocalSaveDataManager.Instance.LoadHeroData<HeroFashionSaveData>("FashionData");
            if (data == null)
                return;
            // Only FashionId is read from each saved entry; everything else comes from the fresh
            // copy.
            BagFashionList = data.BagFashionList.ConvertAll(t => Singleton<FashionManager>.Instance.GetFashionCopy(t.FashionId));
            data.BodyFashionList.ForEach(t =>
            {
                // A fashion worn without being in the bag is worn again as a copy of its own.
                FashionInfo fashion = BagFashionList.Find(f => f.FasionId == t.FashionId && !f.IsEquiped)
                    ?? Singleton<FashionManager>.Instance.GetFashionCopy(t.FashionId);
                // The slot comes from the fashion's own FaPosition, so a later saved entry for the
                // same slot replaces an earlier one.
                BodyFashionList[fashion.FaPosition] = fashion;
                fashion.OnEquiped();
            });
        }
    }

    /// <summary>What SaveFashionData keeps of the hero's fashions.</summary>
    public class HeroFashionSaveData
    {
        public List<FashionSaveData> BagFashionList;
        public List<FashionSaveData> BodyFashionList;
    }
}
