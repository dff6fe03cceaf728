/*
 * Counts gains and uses of diamonds and of each item, genius, pet and jewel id. Every Add/Cost
 * call goes through Add or the diamond setters, and each change is saved at once, locally and to
 * the server. The Check methods compare those counts and can only clear AccountEnable. Load and
 * LoadFromServer refill everything through Apply, which needs the dictionaries that InitLocalData
 * makes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// Counts what the hero gets and uses of each kind (diamonds; items, genius fragments, pet
    /// fragments and jewels by id). A check finds the account out when it uses more of a kind
    /// than it ever got, or uses pet fragments it never got: AccountEnable then turns false.
    /// </summary>
    public class GameCountManager : Singleton<GameCountManager>
    {
        /// <summary>
        /// Index i pairs a saved key with the i-th list in Save and in Apply, so the order must
        /// match both. Renaming a key stops older saves from loading.
        /// </summary>
        private static readonly string[] ListKeys = { "ItemGetList", "ItemUseList", "GeniusGetList", "GeniusUseList", "PetGetList", "JewelGetList", "JewelUseList" };

        public ObscuredInt UseDiamond { get; set; }

        public ObscuredInt GetDiamond { get; set; }

        public Dictionary<int, ObscuredInt> ItemGetList { get; set; }

        public Dictionary<int, ObscuredInt> ItemUseList { get; set; }

        public Dictionary<int, ObscuredInt> GeniusGetList { get; set; }

        public Dictionary<int, ObscuredInt> GeniusUseList { get; set; }

        public Dictionary<int, ObscuredInt> PetGetList { get; set; }

        public Dictionary<int, ObscuredInt> JewelGetList { get; set; }

        public Dictionary<int, ObscuredInt> JewelUseList { get; set; }

        /// <summary>
        /// Once false, it stays false until SetAccountEnable, a new hero, or a load that brings
        /// true.
        /// </summary>
        public bool AccountEnable { get; private set; }

        public bool OldAccountEnable { get; private set; }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            // Fresh dictionaries are made each time, so RefreshData uses this to drop every count.
            ItemGetList = new Dictionary<int, ObscuredInt>();
            ItemUseList = new Dictionary<int, ObscuredInt>();
            GeniusGetList = new Dictionary<int, ObscuredInt>();
            GeniusUseList = new Dictionary<int, ObscuredInt>();
            PetGetList = new Dictionary<int, ObscuredInt>();
            JewelGetList = new Dictionary<int, ObscuredInt>();
            JewelUseList = new Dictionary<int, ObscuredInt>();
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadFromServer;
        }

        /// <summary>A new hero starts its counts with the diamonds it has and a clean account.</summary>
        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            // The fresh counts and flags are saved together as the new hero's starting state.
            RefreshData();
            AccountEnable = true;
            OldAccountEnable = true;
            Save();
        }

        /// <summary>Starts the counts anew from what the hero holds now.</summary>
        public void RefreshData()
        {
            InitLocalData();
            // The diamonds already held count as got. A hero with 500 who then spends 200 has
            // UseDiamond 200 ≤ GetDiamond 500.
            GetDiamond = User.Me.CurHero.Diamond;
            UseDiamond = 0;
        }

        /// <summary>Clears the account again; the standing it had is kept as OldAccountEnable.</summary>
        public void SetAccountEnable()
        {
            OldAccountEnable = AccountEnable;
            AccountEnable = true;
            Save();
        }

        public void AddDiamond(int num)
        {
            GetDiamond += num;
            Save();
        }

        public void CostDiamond(int num)
        {
            UseDiamond += num;
            Save();
            // Each spend also feeds the time-limited gift's total consumption.
            Singleton<TimeLimitedGiftManager>.Instance.AddValue(Singleton<TimeLimitedGiftManager>.Instance.AllConsumeInfo, num);
        }

        public void AddItem(int itemId, int num)
        {
            Add(ItemGetList, itemId, num);
        }

        public void CostItem(int itemId, int num)
        {
            Add(ItemUseList, itemId, num);
        }

        public void AddGenius(int itemId, int num)
        {
            Add(GeniusGetList, itemId, num);
        }

        public void CostGenius(int itemId, int num)
        {
            Add(GeniusUseList, itemId, num);
        }

        public void AddPet(int itemId, int num)
        {
            Add(PetGetList, itemId, num);
        }

        public void AddJewel(int itemId, int num)
        {
            Add(JewelGetList, itemId, num);
        }

        public void CostJewel(int itemId, int num)
        {
            Add(JewelUseList, itemId, num);
        }

        public void CheckDiamond()
        {
            // For example, 500 got and 501 used fails the check and disables the account.
            Check(UseDiamond <= GetDiamond);
        }

        public void CheckItem(int itemId)
        {
            Check(Count(ItemUseList, itemId) <= Count(ItemGetList, itemId));
        }

        public void CheckGenius(int itemId)
        {
            Check(Count(GeniusUseList, itemId) <= Count(GeniusGetList, itemId));
        }

        public void CheckJewel(int itemId)
        {
            Check(Count(JewelUseList, itemId) <= Count(JewelGetList, itemId));
        }

        /// <summary>Pet fragments are only counted when got: using them needs some got at all.</summary>
        public void CheckPet(int itemId)
        {
            Check(Count(PetGetList, itemId) > 0);
        }

        private void Check(bool fair)
        {
            // A passing check never re-enables the account, and an account already disabled is not
            // saved again.
            if (fair || !AccountEnable)
                return;
            AccountEnable = false;
            Save();
        }

        private static int Count(Dictionary<int, ObscuredInt> list, int id)
        {
            ObscuredInt num;
            // An id never recorded counts 0, so using 1 of an item never got fails, because 1 ≤ 0
            // is false.
            return list.TryGetValue(id, out num) ? (int)num : 0;
        }

        private void Add(Dictionary<int, ObscuredInt> list, int id, int num)
        {
            // If id 3 holds 2, adding 5 stores 7; a new id starts from 0. Each change saves at
            // once.
            list[id] = Count(list, id) + num;
            Save();
        }

        /// <summary>The counts as they are saved: the common data, then the seven lists by id.</summary>
        public void SaveWhenReborn(out GameCountSaveData saveData, out Dictionary<int, int> counts1, out Dictionary<int, int> counts2, out Dictionary<int, int> counts3, out Dictionary<int, int> counts4, out Dictionary<int, int> counts5, out Dictionary<int, int> counts6, out Dictionary<int, int> counts7)
        {
            saveData = new GameCountSaveData
            {
                UseDiamond = UseDiamond,
                GetDiamond = GetDiamond,
                AccountEnable = AccountEnable,
                OldAccountEnable = OldAccountEnable
            };
            // Plain copies the ObscuredInt counts out as ordinary ints for saving.
            counts1 = Plain(ItemGetList);
            counts2 = Plain(ItemUseList);
            counts3 = Plain(GeniusGetList);
            counts4 = Plain(GeniusUseList);
            counts5 = Plain(PetGetList);
            counts6 = Plain(JewelGetList);
            counts7 = Plain(JewelUseList);
        }

        public void Save()
        {
            GameCountSaveData saveData;
            Dictionary<int, int> c1, c2, c3, c4, c5, c6, c7;
            SaveWhenReborn(out saveData, out c1, out c2, out c3, out c4, out c5, out c6, out c7);
            // Keys are written as text: saved JSON objects only read back with string keys.
            var lists = new Dictionary<string, Dictionary<string, int>>();
            // Same order as ListKeys: c1 is ItemGetList, through c7, which is JewelUseList.
            Dictionary<int, int>[] counts = { c1, c2, c3, c4, c5, c6, c7 };
            for (int i = 0; i < ListKeys.Length; i++)
                lists[ListKeys[i]] = counts[i].ToDictionary(p => p.Key.ToString(), p => p.Value);
            LocalSaveDataManager.Instance.SaveHeroData("GameCountData", saveData);
            LocalSaveDataManager.Instance.SaveHeroData("GameCountLists", lists);
            // Each save writes to both the local save and the server.
            Singleton<ServerDataManager>.Instance.SaveGameCountData(saveData, lists);
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            Apply(LocalSaveDataManager.Instance.LoadHeroData<GameCountSaveData>("GameCountData"),
                LocalSaveDataManager.Instance.LoadHeroData<Dictionary<string, Dictionary<string, int>>>("GameCountLists"));
        }

        /// <summary>Takes the counts the server kept (the login answer's "GameCountData" and "GameCountLists").</summary>
        public void LoadFromServer(JsonData gameCountStr)
        {
            // Only "GameCountData" is checked, and "GameCountLists" is then read without a check,
            // so both must come together.
            if (!((IDictionary)gameCountStr).Contains("GameCountData"))
                return;
            Apply(JsonHelper.Deserialize<GameCountSaveData>(gameCountStr["GameCountData"].ToJson()),
                JsonHelper.Deserialize<Dictionary<string, Dictionary<string, int>>>(gameCountStr["GameCountLists"].ToJson()));
        }

        private void Apply(GameCountSaveData saveData, Dictionary<string, Dictionary<string, int>> lists)
        {
            // With no saved data, for example a first load with nothing stored, the current counts
            // stay as they are.
            if (saveData == null)
                return;
            UseDiamond = saveData.UseDiamond;
            GetDiamond = saveData.GetDiamond;
            AccountEnable = saveData.AccountEnable;
            OldAccountEnable = saveData.OldAccountEnable;
            // These are in ListKeys order. Each list is cleared and refilled in place, and every
            // key of ListKeys must be in lists, or the lookup throws KeyNotFoundException.
            Dictionary<int, ObscuredInt>[] targets = { ItemGetList, ItemUseList, GeniusGetList, GeniusUseList, PetGetList, JewelGetList, JewelUseList };
            for (int i = 0; i < ListKeys.Length; i++)
            {
                targets[i].Clear();
                foreach (var pair in lists[ListKeys[i]])
                    targets[i][int.Parse(pair.Key)] = pair.Value;
            }
        }

        private static Dictionary<int, int> Plain(Dictionary<int, ObscuredInt> list)
        {
            return list.ToDictionary(p => p.Key, p => (int)p.Value);
        }
    }
}
