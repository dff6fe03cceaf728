using System;
using System.Collections.Generic;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's jewels: the bag (a count by kind), the jewels set in the slots of each equipment
    /// position, the melt list that a level-up melts into one jewel of the next level, and the
    /// levels of jewel ever got (the data tasks read). Each equipment position has JewelSlotNum
    /// slots and takes one super jewel.
    /// </summary>
    public class JewelManager : Singleton<JewelManager>
    {
        public const int JewelSlotNum = 3;

        /// <summary>The jewels of one kind and level that melt into one of the next level.</summary>
        public const int LevelUpNeedNum = 3;

        public Dictionary<ObscuredInt, JewelBaseInfo> AllJewelList { get; set; }

        public Dictionary<ObscuredInt, JewelSkillInfo> AllJewelSkillDic { get; set; }

        public Dictionary<JewelEffectType, ObscuredInt> JewelMaxLevelDic { get; set; }

        /// <summary>The gold a level-up from the level costs.</summary>
        public Dictionary<ObscuredInt, ObscuredInt> JewelLevelUpPriceDic { get; set; }

        /// <summary>The automatic level-up melts jewels below this level.</summary>
        public int AutoLevel { get; private set; }

        public Dictionary<ObscuredInt, ObscuredInt> JewelsBag { get; set; }

        public Dictionary<EquipPos, Dictionary<ObscuredInt, JewelBaseInfo>> EquipJewelDic { get; set; }

        /// <summary>How many jewels of each kind are set in equipment.</summary>
        public Dictionary<ObscuredInt, ObscuredInt> EquipedJewelList { get; set; }

        /// <summary>The jewels set in equipment as last loaded.</summary>
        public List<EquipedJewelClass> EquipedJewelRecords { get; set; }

        public List<JewelBaseInfo> MeltJewelList { get; set; }

        public Dictionary<int, bool> CommonJewelLevelDic { get; set; }

        public Dictionary<int, bool> SuperJewelLevelDic { get; set; }

        public JewelManager()
        {
            AllJewelList = new Dictionary<ObscuredInt, JewelBaseInfo>();
            AllJewelSkillDic = new Dictionary<ObscuredInt, JewelSkillInfo>();
            JewelMaxLevelDic = new Dictionary<JewelEffectType, ObscuredInt>();
            JewelLevelUpPriceDic = new Dictionary<ObscuredInt, ObscuredInt>();
            JewelsBag = new Dictionary<ObscuredInt, ObscuredInt>();
            EquipJewelDic = new Dictionary<EquipPos, Dictionary<ObscuredInt, JewelBaseInfo>>();
            EquipedJewelList = new Dictionary<ObscuredInt, ObscuredInt>();
            EquipedJewelRecords = new List<EquipedJewelClass>();
            MeltJewelList = new List<JewelBaseInfo>();
            CommonJewelLevelDic = new Dictionary<int, bool>();
            SuperJewelLevelDic = new Dictionary<int, bool>();
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            LocalData tables = MonoSingleton<LocalData>.Instance;
            AllJewelSkillDic.Clear();
            tables.JewelSkillDataList.ForEach(t => AllJewelSkillDic[t.Id] = new JewelSkillInfo(t));
            AllJewelList.Clear();
            JewelMaxLevelDic.Clear();
            foreach (JewelData data in tables.JewelDataList)
            {
                JewelBaseInfo jewel = JewelBaseInfo.Create(data);
                AllJewelList[jewel.Id] = jewel;
                ObscuredInt max;
                if (!JewelMaxLevelDic.TryGetValue(jewel.JewelEffectlType, out max) || jewel.Level > max)
                    JewelMaxLevelDic[jewel.JewelEffectlType] = jewel.Level;
            }
            JewelLevelUpPriceDic.Clear();
            tables.JewelLevelUpDataList.ForEach(t => JewelLevelUpPriceDic[t.Level] = t.Price);
            AutoLevel = tables.JewelLevelUpDataList.Where(t => t.Auto).Select(t => t.Level + 1).DefaultIfEmpty(0).Max();
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadEquipFromServer;
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            JewelsBag.Clear();
            ClearEquiped();
            MeltJewelList.Clear();
            CommonJewelLevelDic.Clear();
            SuperJewelLevelDic.Clear();
            SaveJewelList();
            List<EquipJewelSaveData> saveDatas;
            SaveEquipedList(out saveDatas);
            SaveJewelTaskData();
        }

        public void GainNewJewel(JewelBaseInfo jewel)
        {
            GainNewJewel(jewel, 1);
        }

        public void GainNewJewel(JewelBaseInfo jewel, int num)
        {
            JewelsBag[jewel.Id] = BagNum(jewel.Id) + num;
            Singleton<GameCountManager>.Instance.AddJewel(jewel.Id, num);
            (jewel.ThisJewelType == JewelType.Super ? SuperJewelLevelDic : CommonJewelLevelDic)[jewel.Level] = true;
            SaveJewelList();
            SaveJewelTaskData();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GainNewJewel");
        }

        public void UseJewel(JewelBaseInfo jewel)
        {
            UseJewel(jewel, 1);
        }

        /// <summary>Callers check the count first; the bag loses the jewels as asked.</summary>
        public void UseJewel(JewelBaseInfo jewel, int num)
        {
            Singleton<GameCountManager>.Instance.CostJewel(jewel.Id, num);
            Singleton<GameCountManager>.Instance.CheckJewel(jewel.Id);
            SetBag(jewel.Id, BagNum(jewel.Id) - num);
            SaveJewelList();
            Singleton<MessageManager>.Instance.CastEvent("Data", "UseJewel");
        }

        /// <summary>
        /// Sets a jewel of the bag in slot num of pos; a jewel already there goes back to the bag.
        /// Refused (false) for a slot out of range, a jewel the bag lacks, or a second super jewel.
        /// </summary>
        public bool EquipJewel(EquipPos pos, JewelBaseInfo jewel, int num)
        {
            if (num < 0 || num >= JewelSlotNum || BagNum(jewel.Id) <= 0)
                return false;
            Dictionary<ObscuredInt, JewelBaseInfo> slots = Slots(pos);
            if (jewel.ThisJewelType == JewelType.Super && slots.Any(s => s.Key != num && s.Value.ThisJewelType == JewelType.Super))
                return false;
            TakeOut(pos, num);
            slots[num] = jewel;
            SetBag(jewel.Id, BagNum(jewel.Id) - 1);
            EquipedJewelList[jewel.Id] = EquipedNum(jewel.Id) + 1;
            OnEquipedChanged();
            return true;
        }

        /// <summary>Takes the jewel in slot num of pos back to the bag.</summary>
        public void UnEquipJewel(EquipPos pos, int num)
        {
            if (TakeOut(pos, num))
                OnEquipedChanged();
        }

        /// <summary>Takes a jewel of the kind jewelId out of pos.</summary>
        public void UnEquipJewelHelper(EquipPos pos, int jewelId)
        {
            foreach (var slot in Slots(pos).ToList())
            {
                if (slot.Value.Id == jewelId)
                {
                    UnEquipJewel(pos, slot.Key);
                    return;
                }
            }
        }

        public void UnloadOneKindJewel(int jewelId)
        {
            foreach (EquipPos pos in EquipJewelDic.Keys.ToList())
                foreach (var slot in Slots(pos).Where(s => s.Value.Id == jewelId).ToList())
                    TakeOut(pos, slot.Key);
            OnEquipedChanged();
        }

        public void UnloadOneEquipJewel(EquipPos pos)
        {
            foreach (ObscuredInt num in Slots(pos).Keys.ToList())
                TakeOut(pos, num);
            OnEquipedChanged();
        }

        public void UnloadAllJewel()
        {
            foreach (EquipPos pos in EquipJewelDic.Keys.ToList())
                foreach (ObscuredInt num in Slots(pos).Keys.ToList())
                    TakeOut(pos, num);
            OnEquipedChanged();
        }

        /// <summary>The equipment at pos is taken off: its jewels go back to the bag.</summary>
        public void TakeOffEquip(EquipPos pos)
        {
            UnloadOneEquipJewel(pos);
        }

        /// <summary>
        /// A piece is worn in place of another: the jewels set at the old piece's position go to
        /// the new piece's. With no new piece, they go back to the bag.
        /// </summary>
        public void ChangeEquip(EquipInfo oldEquip, EquipInfo newEquip)
        {
            if (newEquip == null)
            {
                TakeOffEquip(oldEquip.Position);
                return;
            }
            if (oldEquip == null || oldEquip.Position == newEquip.Position)
                return;
            Dictionary<ObscuredInt, JewelBaseInfo> moving = Slots(oldEquip.Position);
            UnloadOneEquipJewel(newEquip.Position);
            EquipJewelDic.Remove(oldEquip.Position);
            EquipJewelDic[newEquip.Position] = moving;
            OnEquipedChanged();
        }

        /// <summary>Adds a jewel of the bag to the melt list, as long as the bag has more of its kind.</summary>
        public void AddJewelToMeltList(JewelBaseInfo jewel)
        {
            if (MeltJewelList.Count(j => j.Id == jewel.Id) < BagNum(jewel.Id))
                MeltJewelList.Add(jewel);
        }

        public void ClearJewelList()
        {
            MeltJewelList.Clear();
        }

        /// <summary>
        /// Melts the melt list, LevelUpNeedNum jewels of one kind, into one jewel of the next level
        /// for the gold of the level; the list is then empty. Nothing happens otherwise.
        /// </summary>
        public void JewelLevelUp()
        {
            if (MeltJewelList.Count != LevelUpNeedNum || MeltJewelList.Any(j => j.Id != MeltJewelList[0].Id))
                return;
            if (LevelUp(MeltJewelList[0]))
                ClearJewelList();
        }

        /// <summary>
        /// Melts, level by level from the lowest, every LevelUpNeedNum jewels of a kind below
        /// AutoLevel into one of the next level, while the gold lasts.
        /// </summary>
        public void AutoJewelLevelUp()
        {
            foreach (JewelBaseInfo jewel in AllJewelList.Values.Where(j => j.Level < AutoLevel).OrderBy(j => j.Level).ToList())
                while (BagNum(jewel.Id) >= LevelUpNeedNum && LevelUp(jewel))
                {
                }
        }

        /// <summary>The power of the jewels set in equipment.</summary>
        public int GetFightPower()
        {
            return EquipJewelDic.Values.SelectMany(s => s.Values).Sum(j => (int)j.Power);
        }

        /// <summary>The attribute points of the common jewels in these slots.</summary>
        public FLAttribute GetJewelAttribute(Dictionary<ObscuredInt, JewelBaseInfo> jewelCloths)
        {
            var attribute = new FLAttribute();
            foreach (CommonJewelInfo jewel in jewelCloths.Values.OfType<CommonJewelInfo>())
                attribute += jewel.Attribute;
            return attribute;
        }

        /// <summary>The attribute points of the common jewels counted by kind.</summary>
        public FLAttribute GetJewelAttribute(Dictionary<ObscuredInt, ObscuredInt> jeweldic)
        {
            var attribute = new FLAttribute();
            foreach (var pair in jeweldic)
            {
                var jewel = AllJewelList[pair.Key] as CommonJewelInfo;
                if (jewel == null)
                    continue;
                for (int i = 0; i < pair.Value; i++)
                    attribute += jewel.Attribute;
            }
            return attribute;
        }

        public FLAttribute GetJewelPosAttribute(EquipPos type)
        {
            return GetJewelAttribute(Slots(type));
        }

        /// <summary>The super jewel set at the position, or null.</summary>
        public SuperJewelInfo GetSuperJewelPos(EquipPos type)
        {
            return Slots(type).Values.OfType<SuperJewelInfo>().FirstOrDefault();
        }

        public void SaveJewelList()
        {
            Dictionary<string, int> bag = JewelsBag.ToDictionary(p => p.Key.ToString(), p => (int)p.Value);
            LocalSaveDataManager.Instance.SaveHeroData("JewelBag", bag);
            Singleton<ServerDataManager>.Instance.SaveJewelBag(bag);
        }

        [SingletonData("LoadData")]
        public void LoadBagJewel()
        {
            JewelsBag.Clear();
            var bag = LocalSaveDataManager.Instance.LoadHeroData<Dictionary<string, int>>("JewelBag");
            if (bag != null)
                foreach (var pair in bag)
                    JewelsBag[int.Parse(pair.Key)] = pair.Value;
        }

        public void SaveEquipedList(out List<EquipJewelSaveData> saveDatas)
        {
            saveDatas = new List<EquipJewelSaveData>();
            foreach (var pos in EquipJewelDic)
                foreach (var slot in pos.Value)
                    saveDatas.Add(new EquipJewelSaveData { Pos = pos.Key.ToString(), Index = slot.Key, JewelId = slot.Value.Id });
            LocalSaveDataManager.Instance.SaveHeroData("JewelEquipData", saveDatas);
            Singleton<ServerDataManager>.Instance.SaveJewelEquipData(saveDatas);
        }

        [SingletonData("LoadData")]
        public void LoadEquipedList()
        {
            SetEquiped(LocalSaveDataManager.Instance.LoadHeroDataList<EquipJewelSaveData>("JewelEquipData"));
        }

        /// <summary>Takes the jewels in equipment the server kept (the login answer's "JewelEquipData").</summary>
        public void LoadEquipFromServer(JsonData jewel)
        {
            if (((System.Collections.IDictionary)jewel).Contains("JewelEquipData"))
                SetEquiped(JsonHelper.Deserialize<List<EquipJewelSaveData>>(jewel["JewelEquipData"].ToJson()));
        }

        public void SaveJewelTaskData()
        {
            var data = new JewelTaskSaveData
            {
                CommonLevels = CommonJewelLevelDic.Where(p => p.Value).Select(p => p.Key).ToList(),
                SuperLevels = SuperJewelLevelDic.Where(p => p.Value).Select(p => p.Key).ToList()
            };
            LocalSaveDataManager.Instance.SaveHeroData("JewelTaskData", data);
            Singleton<ServerDataManager>.Instance.SaveJewelTaskData(data);
        }

        [SingletonData("LoadData")]
        public void LoadJewelTaskData()
        {
            CommonJewelLevelDic.Clear();
            SuperJewelLevelDic.Clear();
            var data = LocalSaveDataManager.Instance.LoadHeroData<JewelTaskSaveData>("JewelTaskData");
            if (data == null)
                return;
            data.CommonLevels.ForEach(level => CommonJewelLevelDic[level] = true);
            data.SuperLevels.ForEach(level => SuperJewelLevelDic[level] = true);
        }

        private int BagNum(int id)
        {
            ObscuredInt num;
            return JewelsBag.TryGetValue(id, out num) ? (int)num : 0;
        }

        private int EquipedNum(int id)
        {
            ObscuredInt num;
            return EquipedJewelList.TryGetValue(id, out num) ? (int)num : 0;
        }

        private void SetBag(int id, int num)
        {
            if (num > 0)
                JewelsBag[id] = num;
            else
                JewelsBag.Remove(id);
        }

        private Dictionary<ObscuredInt, JewelBaseInfo> Slots(EquipPos pos)
        {
            Dictionary<ObscuredInt, JewelBaseInfo> slots;
            if (!EquipJewelDic.TryGetValue(pos, out slots))
                EquipJewelDic[pos] = slots = new Dictionary<ObscuredInt, JewelBaseInfo>();
            return slots;
        }

        /// <summary>Moves the jewel of a slot back to the bag; false when the slot is empty.</summary>
        private bool TakeOut(EquipPos pos, int num)
        {
            JewelBaseInfo jewel;
            if (!Slots(pos).TryGetValue(num, out jewel))
                return false;
            Slots(pos).Remove(num);
            JewelsBag[jewel.Id] = BagNum(jewel.Id) + 1;
            int left = EquipedNum(jewel.Id) - 1;
            if (left > 0)
                EquipedJewelList[jewel.Id] = left;
            else
                EquipedJewelList.Remove(jewel.Id);
            return true;
        }

        private void OnEquipedChanged()
        {
            SaveJewelList();
            List<EquipJewelSaveData> saveDatas;
            SaveEquipedList(out saveDatas);
            Singleton<MessageManager>.Instance.CastEvent("TotalPower", PowerChangeTriggerEnum.Jewel.ToString());
            // The common jewels' points count in the hero's attributes too.
            Singleton<MessageManager>.Instance.CastEvent("TotalPower", PowerChangeTriggerEnum.Attri.ToString());
        }

        /// <summary>Melts LevelUpNeedNum jewels of the kind into one of the next level, if there is one and the gold allows.</summary>
        private bool LevelUp(JewelBaseInfo jewel)
        {
            JewelBaseInfo next = AllJewelList.Values.FirstOrDefault(j => j.JewelEffectlType == jewel.JewelEffectlType && j.Level == jewel.Level + 1);
            ObscuredInt price;
            HeroInfo hero = User.Me.CurHero;
            if (next == null || !JewelLevelUpPriceDic.TryGetValue(jewel.Level, out price) || hero.Gold < price || BagNum(jewel.Id) < LevelUpNeedNum)
                return false;
            hero.Gold -= price;
            hero.SaveCommonData();
            UseJewel(jewel, LevelUpNeedNum);
            GainNewJewel(next);
            return true;
        }

        private void ClearEquiped()
        {
            EquipJewelDic.Clear();
            EquipedJewelList.Clear();
            EquipedJewelRecords.Clear();
        }

        private void SetEquiped(List<EquipJewelSaveData> saveDatas)
        {
            ClearEquiped();
            if (saveDatas == null)
                return;
            foreach (EquipJewelSaveData data in saveDatas)
            {
                var record = new EquipedJewelClass
                {
                    Pos = (EquipPos)Enum.Parse(typeof(EquipPos), data.Pos),
                    Index = data.Index,
                    JewelId = data.JewelId
                };
                EquipedJewelRecords.Add(record);
                Slots(record.Pos)[record.Index] = AllJewelList[record.JewelId];
                EquipedJewelList[record.JewelId] = EquipedNum(record.JewelId) + 1;
            }
        }
    }

    /// <summary>A jewel set in equipment: its position, slot and kind.</summary>
    public class EquipedJewelClass
    {
        public EquipPos Pos;
        public int Index;
        public int JewelId;
    }

    /// <summary>What SaveEquipedList keeps of a jewel set in equipment.</summary>
    public class EquipJewelSaveData
    {
        public string Pos;
        public int Index;
        public int JewelId;
    }

    /// <summary>The levels of common and super jewels the hero has ever got.</summary>
    public class JewelTaskSaveData
    {
        public List<int> CommonLevels = new List<int>();
        public List<int> SuperLevels = new List<int>();
    }
}
