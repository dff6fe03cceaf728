/*
 * Keeps the companion-pet data for one hero as a singleton: the static catalogues from LocalData,
 * the fragment count per pet, the generated pets and the deploy slots keyed from 1. InitLocalData
 * must fill AllPetList before any load or action method runs, because those methods index it by
 * pet id and key fragments by the PetInfo objects it holds. Each action spends items through
 * ItemManager, changes a PetInfo, casts an event on the "Data" channel, logs a behaviour record
 * and saves. Saves go to local storage and to the server. Pet, fragment and slot data are restored
 * from local saves or from the server's "petData" JSON, and EventHandler turns the listed Data
 * events into a power refresh.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using IxdeZo.Utils;
using LitJson;
using FensaVel.Guider;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    /// <summary>
    /// 描述：侍宠模块内部逻辑-数据层
    /// </summary>
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    public class PetManager : Singleton<PetManager>
    {
        //侍宠字典-所有类型侍宠字典，将全部侍宠信息载入
        public Dictionary<int, PetInfo> AllPetList;
        //空白侍宠字典-所有类型空白侍宠字典，主要用来重生
        public Dictionary<int, PetInfo> TempPetList;
        //属性战力计算字典
        public Dictionary<AttriQualityType, int> PetAttriFightDic;
        //技能战力计算字典
        public Dictionary<PetQualityType, int> PetPowerDic;
        //精炼等级上线
        public Dictionary<PetQualityType, int> PetReFineMaxLevel;

        //所有侍宠属性数值信息
        public List<PetAssistAttriInfo> AllAssistAttriInfo;
        //所有侍宠技能数值信息
        public List<PetSkillInfo> AllPetSkillInfo;
        //已经合成的侍宠
        public List<PetInfo> CurrentPetList;
        //已经上阵的侍宠
        public Dictionary<int, PetInfo> CurrentPetSlot;

        //侍宠碎片字典
        public Dictionary<PetInfo, ObscuredInt> PetFragDic;

        //构造函数
        public PetManager()
        {
            // The table containers start empty and are filled by InitLocalData. Only the slot map
            // gets content here.
            AllPetList = new Dictionary<int, PetInfo>();
            TempPetList = new Dictionary<int, PetInfo>();
            PetAttriFightDic = new Dictionary<AttriQualityType, int>();
            PetPowerDic = new Dictionary<PetQualityType, int>();
            PetReFineMaxLevel = new Dictionary<PetQualityType, int>();

            AllAssistAttriInfo = new List<PetAssistAttriInfo>();
            AllPetSkillInfo = new List<PetSkillInfo>();

            CurrentPetList = new List<PetInfo>();
            CurrentPetSlot = new Dictionary<int, PetInfo>();

            PetFragDic = new Dictionary<PetInfo, ObscuredInt>();

            // Runs after CurrentPetSlot is allocated, because it clears and refills that map.
            InitClassData();
        }

        /// <summary>
        /// 注册事件监听
        /// </summary>
        public void Register(string type)
        {
            // EventHandler receives every event cast on this channel and filters by key itself.
            Singleton<MessageManager>.Instance.AddListener(EventHandler, type);
        }

        /// <summary>
        /// 移除事件监听
        /// </summary>
        public void Obsolete()
        {

        }

        /// <summary>
        /// 事件响应
        /// </summary>
        public void EventHandler(string key, Hashtable hash)
        {
            // Only these keys trigger a save and a power refresh. The other keys this class casts,
            // such as "GeneratePet", "AddPetFrag", "PetLevelUp" and "RebornPet", do not reach
            // RefreshPetInfo through this handler.
            if (key == "BackPet"
                || key == "UpPet"
                || key == "WashPetAttribute"
                || key == "RefinePetAttribute"
                || key == "PetSkillUp"
                || key == "PetUpOneLevel"
                || key == "PetStarUp"
                || key == "GoldPet")
            {
                RefreshPetInfo();
            }
        }

        /// <summary>
        /// 计算出阵侍宠战力
        /// </summary>
        public int GetAllPetsFightPower()
        {
            // Combat power is the attribute power of every assist attribute on the deployed pets
            // plus each deployed pet's skill power. Pets that are generated but not slotted add
            // nothing.
            int tempValue = 0;

            
            // The property builds a fresh list from the deployed pets on every access.
            foreach (var item in AllPetAssistAttri)
            {
                if (item != null)
                {
                    tempValue += item.PetAttriPower;
                }
            }
            // Null entries are unlocked slots with no pet, so they are skipped.
            foreach (var pet in CurrentPetSlot)
            {
                if (pet.Value != null)
                {
                    tempValue += pet.Value.PetSkillPower;
                }
            }

            return tempValue;
        }

        /// <summary>
        /// 侍宠属性加成统一结算处
        /// </summary>
        public List<PetAssistAttriInfo> AllPetAssistAttri
        {
            get
            {
                // A new list is returned each time, so callers may change it without touching any
                // pet's own attribute list.
                List<PetAssistAttriInfo> tempAttriList = new List<PetAssistAttriInfo>();

                foreach (var pet in CurrentPetSlot)//每只上阵宠物的属性
                {
                    if (pet.Value != null)
                    {
                        // Attributes are appended pet by pet in slot-key order. Duplicate
                        // attribute types are kept so that the sums below stack them.
                        pet.Value.CurrentAssistAttri.ForEach(t =>

                            tempAttriList.Add(t));
                    }
                }

                return tempAttriList;
            }
        }

        /// <summary>
        /// 加钱属性
        /// </summary>
        public ObscuredFloat AddMoneyNum
        {
            get
            {
                //通过属性类型找到对应属性
                var attris = AllPetAssistAttri.FindAll(t => t.AssistantType == PetAttriType.AddGold);
                //总和
                float Res = 0;
                // Sums TotalValue over every deployed AddGold attribute. For example, two such
                // attributes worth 0.1 and 0.05 give 0.15, and no matching attribute gives 0.
                attris.ForEach(t => { Res += t.TotalValue; });
                return Res;
            }
        }

        /// <summary>
        /// 加装备掉率属性
        /// </summary>
        public ObscuredFloat AddEquipDrop
        {
            get
            {
                // Same summation as AddMoneyNum, filtered on the equipment-drop attribute type.
                var attris = AllPetAssistAttri.FindAll(t => t.AssistantType == PetAttriType.AddEquipRate);

                float Res = 0;
                attris.ForEach(t => { Res += t.TotalValue; });

                return Res;
            }
        }

        /// <summary>
        /// 加经验恢复属性
        /// </summary>
        public ObscuredFloat RefreshExpNum
        {
            get
            {
                // Same summation, filtered on the experience attribute type.
                var attris = AllPetAssistAttri.FindAll(t => t.AssistantType == PetAttriType.AddExp);

                float Res = 0;
                attris.ForEach(t => { Res += t.TotalValue; });

                return Res;
            }
        }

        #region 侍宠独立功能

        /// <summary>
        /// 初始化本地侍宠数据
        /// </summary>
        [SingletonDataAttribute("Init")]
        public override void InitLocalData()
        {
            // Every catalogue is cleared first so that a repeated call rebuilds from the tables
            // instead of adding twice. Dictionary.Add below would throw on a duplicate key.
            AllPetList.Clear();
            AllAssistAttriInfo.Clear();
            AllPetSkillInfo.Clear();
            PetAttriFightDic.Clear();
            PetPowerDic.Clear();
            PetReFineMaxLevel.Clear();
            TempPetList.Clear();

            // Each table row is wrapped in a new info object. GetRandomAttribute draws from this
            // list and copies the entry, so these entries act as templates.
            MonoSingleton<LocalData>.Instance.PetAttriDataList.ForEach(t => AllAssistAttriInfo.Add(new PetAssistAttriInfo(t)));
            MonoSingleton<LocalData>.Instance.PetSkillDataList.ForEach(t => AllPetSkillInfo.Add(new PetSkillInfo(t)));
            // Two separate PetInfo objects are built per table row. AllPetList holds the live pets
            // that actions change. TempPetList keeps untouched instances built from the same rows.
            MonoSingleton<LocalData>.Instance.AllPetData.ForEach(t => AllPetList.Add(t.PetId, new PetInfo(t)));
            MonoSingleton<LocalData>.Instance.AllPetData.ForEach(t => TempPetList.Add(t.PetId, new PetInfo(t)));

            // Fragment counts are keyed by the PetInfo objects just created. They are rebuilt
            // after AllPetList because entries keyed by earlier objects would no longer be
            // reachable through AllPetList[id].
            PetFragDic.Clear();
            foreach (var item in AllPetList)
            {
                if (PetFragDic.ContainsKey(item.Value))
                {
                    PetFragDic[item.Value] = 0;
                }
                else
                {
                    PetFragDic.Add(item.Value, 0);
                }
            }

            // The quality column is parsed by name with Enum.Parse, which throws on a name that is
            // not a PetQualityType member. The same row supplies both the skill power and the
            // refine cap for that quality.
            MonoSingleton<LocalData>.Instance.PetSkillPowerDataList.ForEach(t => PetPowerDic.Add((PetQualityType)System.Enum.Parse(typeof(PetQualityType), t.Quality), t.Value));
            MonoSingleton<LocalData>.Instance.PetSkillPowerDataList.ForEach(t => PetReFineMaxLevel.Add((PetQualityType)System.Enum.Parse(typeof(PetQualityType), t.Quality), t.RefineMaxLevel));

            // Attribute power per attribute quality, parsed by name in the same way.
            MonoSingleton<LocalData>.Instance.PetPowerAttriList.ForEach(t => PetAttriFightDic.Add((AttriQualityType)System.Enum.Parse(typeof(AttriQualityType), t.AttriQualityType), t.Value));

            // The generated-pet list is emptied here and refilled by LoadPetSaveData or
            // LoadPetDataFromServer.
            CurrentPetList.Clear();

        }

        /// <summary>
        /// 初始化事件监听
        /// </summary>
        [SingletonDataAttribute("InitEventListener")]
        public override void InitEventListener()
        {
            // Subscribes EventHandler to the "Data" channel that this class and others cast on.
            Register("Data");
            // Each loader is registered for a sub-key under "petData", matching the paths the
            // three FromServer methods read from the JSON.
            Singleton<AccountManager>.Instance.AddServerDataLoader(LoadPetFragDataFromServer, "petData", "PetFragData");
            Singleton<AccountManager>.Instance.AddServerDataLoader(LoadPetDataFromServer, "petData", "PetData");
            Singleton<AccountManager>.Instance.AddServerDataLoader(LoadPetSlotDataFromServer, "petData", "PetSlotData");
        }

        /// <summary>
        /// 初始化类级别的数据结构
        /// </summary>
        public override void InitClassData()
        {
            // The map starts with a single empty slot under key 1. RefreshPetSlot and UnLockSlot
            // add keys 2 and 3 later.
            CurrentPetSlot.Clear();
            for (int i = 1; i <= 1; i++)
            {
                CurrentPetSlot.Add(i, null);
            }

        }

        /// <summary>
        /// 初始化新用户侍宠信息
        /// </summary>
        [SingletonDataAttribute("NewHeroData")]
        public override void InitNewHeroData()
        {
            // A new hero gets fresh PetInfo objects, zero fragments and one empty slot. The
            // attribute, power and refine tables and TempPetList are left as InitLocalData built
            // them.
            AllPetList.Clear();
            CurrentPetList.Clear();
            PetFragDic.Clear();

            AllPetSkillInfo.Clear();
            // Skill info is rebuilt from the table here, while the attribute templates are not.
            MonoSingleton<LocalData>.Instance.PetSkillDataList.ForEach(t => AllPetSkillInfo.Add(new PetSkillInfo(t)));

            MonoSingleton<LocalData>.Instance.AllPetData.ForEach(t => AllPetList.Add(t.PetId, new PetInfo(t)));
            // Fragment entries must be keyed by the new PetInfo objects, so they are created after
            // AllPetList is refilled.
            foreach (var item in AllPetList)
            {
                if (PetFragDic.ContainsKey(item.Value))
                {
                    PetFragDic[item.Value] = 0;
                }
                else
                {
                    PetFragDic.Add(item.Value, 0);
                }
            }

            // Same single-slot layout as InitClassData.
            CurrentPetSlot.Clear();
            for (int i = 1; i <= 1; i++)
            {
                CurrentPetSlot.Add(i, null);
            }

        }

        /// <summary>
        /// 获取本次精炼需要的道具数
        /// </summary>
        public int GetRefineNum(int level, PetQualityType type)
        {
            // The quality only supplies the level cap. Indexing throws KeyNotFoundException if
            // that quality had no row in the power table.
            int maxLevel = PetReFineMaxLevel[type];

            // Both a level above the cap and a level of zero or below return -1.
            if (level > maxLevel || level <= 0)
            {
                return -1;
            }

            // Returns the cumulative cost up to and including this level. The loop stops at the
            // first row above the level, so rows must be ordered by CurLevel ascending. For
            // example, rows for levels 1, 2 and 3 needing 5, 10 and 15 give 15 for level 2.
            int number = 0;
            foreach (var item in MonoSingleton<LocalData>.Instance.PetAttriRefineList)
            {
                if (item.CurLevel <= level)
                {
                    number += item.NeedNum;
                }
                else
                {
                    break;
                }
            }

            return number;
        }

        /// <summary>
        /// Unlike GetRefineNum, this returns the cost of the single row for the given level, using
        /// the same bounds and the same -1 result.
        /// </summary>
        public ObscuredInt GetRefineLevelNum(int level, PetQualityType type)
        {
            int maxLevel = PetReFineMaxLevel[type];

            if (level > maxLevel || level <= 0)
            {
                return -1;
            }

            return MonoSingleton<LocalData>.Instance.PetAttriRefineList.Find(t => t.CurLevel == level).NeedNum;
        }

        /// <summary>
        /// 获取本次星级晋升需要的道具数
        /// </summary>
        public ObscuredInt GetStarUpNum(PetInfo pet, int level)
        {
            // Star-up rows are filtered per pet, so that pet's cap is simply the number of its
            // rows.
            List<PetUpData> tempList = MonoSingleton<LocalData>.Instance.PetStarUpList.FindAll(t => t.Id == pet.PetID);
            int maxLevel = tempList.Count;

            if (level > maxLevel || level <= 0)
            {
                return -1;
            }

            // The row whose CurLevel equals the requested star level gives the item count for that
            // one step.
            return tempList.Find(t => t.CurLevel == level).NeedNum;
        }

        /// <summary>
        /// 获取本次升级需要的经验
        /// </summary>
        public ObscuredInt GetLevelUpNum(int level)
        {
            // The level cap is the row count of the level table, so the table is assumed to hold
            // one row per level starting at 1.
            int maxLevel = MonoSingleton<LocalData>.Instance.PetLevelUpList.Count;

            if (level > maxLevel || level <= 0)
            {
                return -1;
            }

            // Cumulative experience up to and including the level, computed the same way as
            // GetRefineNum. It also relies on ascending CurLevel order.
            int number = 0;
            foreach (var item in MonoSingleton<LocalData>.Instance.PetLevelUpList)
            {
                if (item.CurLevel <= level)
                {
                    number += item.NeedNum;
                }
                else
                {
                    break;
                }
            }
            return number;
        }

        /// <summary>
        /// 获取本次升级需要的经验
        /// </summary>
        public ObscuredInt GetLevelNum(int level)
        {
            // Per-level experience instead of the cumulative total, with the same bounds and -1
            // result.
            int maxLevel = MonoSingleton<LocalData>.Instance.PetLevelUpList.Count;

            if (level > maxLevel || level <= 0)
            {
                return -1;
            }

            return MonoSingleton<LocalData>.Instance.PetLevelUpList.Find(t => t.CurLevel == level).NeedNum;

        }

        /// <summary>
        /// 获取侍宠技能升级需要的道具数量
        /// </summary>
        public ObscuredInt GetSkillUpNum(int level)
        {
            // The skill upgrade cap is the row count of the skill upgrade table.
            int maxLevel = MonoSingleton<LocalData>.Instance.PetSkillUpList.Count;

            if (level > maxLevel || level <= 0)
            {
                return -1;
            }

            return MonoSingleton<LocalData>.Instance.PetSkillUpList.Find(t => t.CurLevel == level).NeedNum;
        }

        /// <summary>
        /// 获取碎片数量
        /// </summary>
        public ObscuredInt GetPetFragNum(int id)
        {
            // AllPetList[id] throws KeyNotFoundException for an unknown id. The PetInfo it returns
            // is the fragment dictionary key.
            return PetFragDic[AllPetList[id]];
        }

        /// <summary>
        /// 添加碎片
        /// </summary>
        public void AddPetFragNum(int id, int num)
        {
            // The count is updated in memory first. The counter manager is notified, the event is
            // cast, and then everything is saved.
            PetFragDic[AllPetList[id]] += num;

            // Records the gain with the game counter manager, which receives the pet id and the
            // amount.
            Singleton<GameCountManager>.Instance.AddPet(id, num);

            Singleton<MessageManager>.Instance.CastEvent("Data", "AddPetFrag");
            SavePetFragData();
        }

        /// <summary>
        /// 消耗碎片
        /// </summary>
        public void UsePetFragNum(int id, int num)
        {
            // The counter manager is told about the pet before the count is reduced.
            Singleton<GameCountManager>.Instance.CheckPet(id);
            // Subtracts the amount as given.
            PetFragDic[AllPetList[id]] -= num;

            Singleton<MessageManager>.Instance.CastEvent("Data", "UsePetFrag");

            SavePetFragData();
        }

        /// <summary>
        /// 合成宠物
        /// </summary>
        public bool GeneratePet(PetInfo pet)
        {
            // Generation needs at least the next star's unlock count of fragments. If that is not
            // met, the message is shown and nothing changes.
            if (PetFragDic[pet] < pet.NextStarUnlockNum)
            {
                MessageHelper.ShowShortMessage("碎片不足");
                return false;
            }

            // The pet joins CurrentPetList before Generate runs. Its state becomes Available,
            // which is the state UpPet requires before it will deploy a pet.
            CurrentPetList.Add(pet);

            pet.Generate();
            pet.CurrentPetState = PetState.Available;

            Singleton<MessageManager>.Instance.CastEvent("Data", "GeneratePet");

            string record = string.Format("合成侍宠{0}", pet.PetName);
            MonoSingleton<ServerManager>.Instance.UserBehavior("侍宠事件", record);
            SavePetData();
            return true;
        }

        /// <summary>
        /// 侍宠下阵
        /// </summary>
        public void BackPet(int PetSlotId)
        {
            // The slot must hold a pet. Its state is set back to Available before the slot is
            // emptied, so the pet can be deployed again.
            CurrentPetSlot[PetSlotId].CurrentPetState = PetState.Available;
            CurrentPetSlot[PetSlotId] = null;

            Singleton<MessageManager>.Instance.CastEvent("Data", "BackPet");

            string record = string.Format("下阵第{0}个侍宠", PetSlotId.ToString());
            MonoSingleton<ServerManager>.Instance.UserBehavior("侍宠事件", record);

            // Slot data is saved before pet data.
            SavePetSlotData();
            SavePetData();
        }

        /// <summary>
        /// 侍宠上阵
        /// </summary>
        public void UpPet(PetInfo pet)
        {
            //如果不是上阵状态改为上阵状态
            if (pet.CurrentPetState != PetState.Available)
            {
                // Pets already deployed, and pets not yet generated, are ignored.
                return;
            }

            // Scans slot keys 1 to Count in order and takes the first empty one. This assumes the
            // keys run contiguously from 1, as RefreshPetSlot creates them.
            for (int i = 1; i <= CurrentPetSlot.Count; i++)
            {
                if (CurrentPetSlot[i] == null)
                {
                    CurrentPetSlot[i] = pet;
                    pet.CurrentPetState = PetState.Assist;
                    Singleton<MessageManager>.Instance.CastEvent("Data", "UpPet");

                    SavePetSlotData();
                    SavePetData();
                    return;
                }
            }

            //如果当前上阵侍宠数量已经满了，则顶掉第一个
            CurrentPetSlot[1].CurrentPetState = PetState.Available;
            // Reached only when every slot is full. The pet in slot 1 goes back to Available and
            // the new pet takes slot 1. Only this path logs a behaviour record.
            CurrentPetSlot[1] = null;
            CurrentPetSlot[1] = pet;
            pet.CurrentPetState = PetState.Assist;
            Singleton<MessageManager>.Instance.CastEvent("Data", "UpPet");
            string record = string.Format("上阵第侍宠{0}", pet.PetName);
            MonoSingleton<ServerManager>.Instance.UserBehavior("侍宠事件", record);

            SavePetSlotData();
            SavePetData();
        }

        /// <summary>
        /// 侍宠金色
        /// </summary>
        public void GoldenPet(PetInfo pet)
        {
            // Both pet data and slot data are saved, because a deployed pet's saved entry is also
            // part of the slot save.
            pet.GetGolden();
            SavePetData();
            SavePetSlotData();

            Singleton<MessageManager>.Instance.CastEvent("Data", "GoldPet");
            string record = string.Format("{0}染成金色",pet.PetName);
            MonoSingleton<ServerManager>.Instance.UserBehavior("侍宠事件", record);
        }

        /// <summary>
        /// 侍宠重生
        /// </summary>
        public void RebornPetByItem(PetInfo pet)
        {
            // The reset itself is done by PetInfo. Both saves follow so the slot save holds the
            // changed entry too.
            pet.RebornPetByItem();
            Singleton<MessageManager>.Instance.CastEvent("Data", "RebornPet");
            MessageHelper.ShowShortMessage("重生成功！");
            SavePetSlotData();
            SavePetData();

        }

        /// <summary>
        /// 洗练属性
        /// </summary>
        public void WashAttriButes(List<int> theList, PetInfo pet)
        {
            // Item 23 costs PetWashNum per selected slot. For example, 3 slots with PetWashNum 2
            // need 6. If there are not enough, the method returns before anything is spent.
            if (Singleton<ItemManager>.Instance.GetItemNumById(23) < theList.Count * Singleton<PetDrawingManager>.Instance.PetWashNum)
            {
                MessageHelper.ShowShortMessage("侍宠圣水不足！");
                return;
            }

            Singleton<ItemManager>.Instance.UseItem(Singleton<ItemManager>.Instance.GetItemInfoByID(23), theList.Count * Singleton<PetDrawingManager>.Instance.PetWashNum);

            foreach (var item in theList)
            {
                // The refund is taken from the old attribute before it is replaced: 60% of its
                // refine count, truncated. For example, 4 refines give 2 of item 24, while 1
                // refine gives 0 and nothing is added.
                int MaterialsNum = (int)(pet.AssistAttriInfoSlot[item].RefineTimes * 0.6f);

                // The slot gets a fresh copy drawn by weight, tied to this pet's quality.
                pet.AssistAttriInfoSlot[item] = GetRandomAttribute(pet);

                if (MaterialsNum > 0)
                {
                    Singleton<ItemManager>.Instance.AddItemByID(24, MaterialsNum);
                }

                // The new attribute's refine count is reset to 0, so later washes do not refund
                // refines from the old attribute.
                pet.AssistAttriInfoSlot[item].RefineTimes = 0;
            }
            // The list of washed slot indexes is sent with the event.
            Singleton<MessageManager>.Instance.CastEvent("Data", null, theList, "WashPetAttribute");
            string record = string.Format("{0}洗练", pet.PetName);
            MonoSingleton<ServerManager>.Instance.UserBehavior("侍宠事件", record);

            SavePetData();
        }

        /// <summary>
        /// 精炼属性
        /// </summary>  
        public void RefineAttributes(List<int> theList, PetInfo pet)
        {
            // Each selected slot costs one item 24.
            if (Singleton<ItemManager>.Instance.GetItemNumById(24) < theList.Count)
            {
                MessageHelper.ShowShortMessage("侍宠精元不足!");
                return;
            }

            //判断是否已经满级
            for (int i = 0; i < theList.Count; i++)
            {
                // Every slot is checked before anything is spent. One maxed slot cancels the whole
                // refine, so either all selected slots are refined or none are.
                if (pet.AssistAttriInfoSlot[theList[i]].NextAttriRefineNum == -1)
                {
                    MessageHelper.ShowShortMessage("不能精炼满级属性！");
                    return;
                }
            }

            Singleton<ItemManager>.Instance.UseItem(Singleton<ItemManager>.Instance.GetItemInfoByID(24), theList.Count);

            List<PetAttributeResult> rList = new List<PetAttributeResult>();

            foreach (var item in theList)
            {
                // RefineUp may return null. Only non-null results are collected, each tagged with
                // its slot index for the event.
                PetAttributeResult pRes = pet.AssistAttriInfoSlot[item].RefineUp();
                if (pRes != null)
                {
                    pRes.SlotID = item;
                    rList.Add(pRes);
                }
            }
            Singleton<MessageManager>.Instance.CastEvent("Data", null, rList, "RefinePetAttribute");

            // The slot indexes are joined into the log text with a trailing comma. For example,
            // slots 0 and 2 give "0,2,".
            string number = string.Empty;
            for (int i = 0; i < theList.Count; i++)
            {
                number += theList[i].ToString() + ",";
            }
            string record = string.Format("{0}精炼" + number, pet.PetName);
            MonoSingleton<ServerManager>.Instance.UserBehavior("侍宠事件", record);

            SavePetData();

        }

        /// <summary>
        /// 获取一个随机属性
        /// </summary>
        public PetAssistAttriInfo GetRandomAttribute(PetInfo pet)
        {
            // Builds one weighted entry per attribute template. The Weight is truncated to int, so
            // a template with a weight below 1 gets weight 0.
            List<RandomObject> tempList = new List<RandomObject>();
            for (int i = 0; i < AllAssistAttriInfo.Count; i++)
            {
                RandomObject tempObj = new RandomObject();
                tempObj.Id = AllAssistAttriInfo[i].AttriID;
                tempObj.Weight = (int)AllAssistAttriInfo[i].Weight;

                tempList.Add(tempObj);
            }

            // Draws one entry by weight and uses its id to find the template.
            int id = RandomHelper.GetRandomList(tempList, 1)[0].Id;

            // A copy is returned, so changes to the pet's attribute do not alter the shared
            // template.
            PetAssistAttriInfo PetAttri = AllAssistAttriInfo.Find(t => t.AttriID == id).GetCopy();

            PetAttri.thisParent = pet.ThisQuality;

            return PetAttri;
        }

        /// <summary>
        /// 技能升星
        /// </summary>
        public void PetSkillUp(PetInfo pet)
        {
            // Only the first skill in the pet's list is upgraded. A next-star cost of -1 means it
            // is already at the top star.
            if (pet.PetSkillList[0].UnLockNextStarNum == -1)
            {
                MessageHelper.ShowShortMessage("已经满级");
                return;
            }

            int result = pet.PetSkillList[0].UnLockNextStarNum;
            // The cost is paid in item 25. If there are too few, only the message is shown.
            if (Singleton<ItemManager>.Instance.GetItemNumById(25) >= result)
            {
                Singleton<ItemManager>.Instance.UseItem(25, result);
                // A copy taken before the upgrade lets the event carry both the old and the new
                // skill state.
                PetSkillInfo beforePetSkillInfo = pet.PetSkillList[0].GetCopy();
                pet.PetSkillList[0].SkillStarUP();
                Singleton<MessageManager>.Instance.CastEvent("Data", beforePetSkillInfo, pet.PetSkillList[0], "PetSkillUp");
                string record = string.Format("{0}技能升星", pet.PetName);
                MonoSingleton<ServerManager>.Instance.UserBehavior("侍宠事件", record);
                SavePetData();
            }
            else
            {
                MessageHelper.ShowShortMessage("侍宠晶石不足！");
            }
        }

        /// <summary>
        /// 侍宠升级
        /// </summary>
        public void PetLevelUp(PetInfo pet, ItemInfo petFeed)
        {
            // A next-level requirement of -1 blocks feeding.
            if (pet.NextLevelUpNum == -1)
            {
                MessageHelper.ShowShortMessage("已满级");
                return;
            }

            // Spends exactly one of the chosen feed item and grants its UsedValue as experience.
            Singleton<ItemManager>.Instance.UseItem(petFeed, 1);
            pet.AddExp((int)petFeed.UsedValue);

            Singleton<MessageManager>.Instance.CastEvent("Data", "PetLevelUp");
            string record = string.Format("{0}升级",pet.PetName);
            MonoSingleton<ServerManager>.Instance.UserBehavior("侍宠事件", record);

            SavePetData();
        }

        //侍宠升-等级
        public void PetLevelUpOne(PetInfo pet)
        {
            if (pet.NextLevelUpNum == -1)
            {
                MessageHelper.ShowShortMessage("不能超过人物等级");
                return;
            }


            // The experience still needed for the next level is the next-level requirement minus
            // current experience. Feed items 30 to 33 are then tried in that order until the need
            // is met or all four kinds have been tried.
            int targetNum = (int)pet.NextLevelUpNum - (int)pet.CurExp;
            for (int i = 0; targetNum > 0 && i < 4; targetNum = UsePetFeed(targetNum, Singleton<ItemManager>.Instance.GetItemInfoByID(30 + i), pet), i++) ;

            // A positive remainder means every feed kind ran out first. Whatever experience was
            // already added is kept and saved.
            if (targetNum > 0)
            {
                MessageHelper.ShowShortMessage("吃完了");
            }

            Singleton<MessageManager>.Instance.CastEvent("Data", "PetLevelUpOne");
            string record = string.Format("{0}升级", pet.PetName);
            MonoSingleton<ServerManager>.Instance.UserBehavior("侍宠事件", record);

            SavePetData();
        }

        /// <summary>
        /// Feeds one unit at a time while experience is still needed and stock remains, and returns
        /// the updated need. A whole item is always consumed, so the result can go negative. For
        /// example, a need of 250 with items worth 100 uses 3 and returns -50.
        /// </summary>
        public int UsePetFeed(int targetNum, ItemInfo petFeed, PetInfo pet)
        {
            while (targetNum > 0 && Singleton<ItemManager>.Instance.GetItemNumById(petFeed.ID) > 0)
            {
                targetNum -= (int)petFeed.UsedValue;
                Singleton<ItemManager>.Instance.UseItem(petFeed, 1);
                pet.AddExp((int)petFeed.UsedValue);
            }

            return targetNum;
        }

        /// <summary>
        /// 侍宠数据发生改变刷新战力并保存
        /// </summary>
        public void RefreshPetInfo()
        {
            // Saves pet and slot data, announces a power change on the "TotalPower" channel, and
            // then refreshes the hero's pets.
            Singleton<PetManager>.Instance.SavePetData();
            Singleton<PetManager>.Instance.SavePetSlotData();
            Singleton<MessageManager>.Instance.CastEvent("TotalPower", "Pet");

            IxdeZo.Utils.Singleton<IxdeZo.Role.RoleManager>.Instance.MyHero().UpdatePets();
        }

        /// <summary>
        /// 刷新上阵槽位
        /// </summary>
        public void RefreshPetSlot()
        {
            // One slot by default plus one per upgrade level, capped at 3. For example, upgrade
            // level 0 gives 1 slot, 1 gives 2, and 5 gives 3.
            int Num = 1;
            //侍宠开启槽位逻辑
            Num += (int)Singleton<UpgradeManager>.Instance.UpgradeLevel;

            Num = Num > 3 ? 3 : Num;

            for (int i = 1; i <= Num; i++)
            {
                // Only missing keys are added, so slots that already exist keep their pets.
                UnLockSlot(i);
            }

        }

        /// <summary>
        /// 解锁槽位
        /// </summary>
        public void UnLockSlot(int id)
        {
            // An existing slot is left untouched, including any pet it holds.
            if (CurrentPetSlot.ContainsKey(id))
            {

            }
            else
            {
                CurrentPetSlot.Add(id, null);
            }
        }

        /// <summary>
        /// 侍宠蛋打开跳过动画
        /// </summary>
        public void OpenEggWhenGuider()
        {
            // Does nothing when there are no eggs to open.
            if (Singleton<PetDrawingManager>.Instance.CurrentPetEggList == null || Singleton<PetDrawingManager>.Instance.CurrentPetEggList.Count == 0)
            { return; }

            //已经监测过了
            if (Singleton<GuiderManager>.Instance.UnlockedModuleList.Contains(ModuleEnum.PetCommon))
            {
                // Once the pet module is unlocked, the eggs are used and the rewards are shown in
                // the pet chest panel.
                List<CommonRewardData> res = Singleton<PetDrawingManager>.Instance.UsePetEgg();
                //弹出面板
                RewardHelper.ShowPetChest(res, "PetEgg");
            }
            else
            {
                // Otherwise the player is told which stage unlocks the module.
                string message = "通过第" + Singleton<GuiderManager>.Instance.AllModuleUnlockData[ModuleEnum.PetCommon].UnlockStage.ToString() + "关解锁";
                MessageHelper.ShowShortMessage(message);
            }
        }

        /// <summary>
        /// 侍宠玩法涉及到重生操作
        /// </summary>
        public void RebornPet()
        {
            //生成的宠物判定
            CurrentPetSlot.Clear();
            // The slot map is emptied and rebuilt with empty slots for the current upgrade level,
            // so every deployed pet is removed from its slot.
            RefreshPetSlot();
            // Pets in any state other than Null go through RebornPet and end up Available. Pets in
            // the Null state only have their level and experience zeroed.
            foreach (var item in AllPetList)
            {
                if (item.Value.CurrentPetState != PetState.Null)
                {
                    item.Value.RebornPet();
                    item.Value.CurrentPetState = PetState.Available;
                }
                else
                {
                    item.Value.CurrentLevel = 0;
                    item.Value.CurExp = 0;
                }
            }

            //数据保存
            SavePetData();
            SavePetSlotData();
        }

        /// <summary>
        /// 保存碎片信息
        /// </summary>
        public void SavePetFragData()
        {
            // Writes one entry per dictionary pair, zero counts included. The same list goes to
            // local storage and to the server.
            List<PetFragSaveData> Save = new List<PetFragSaveData>();
            foreach (var item in PetFragDic)
            {
                PetFragSaveData fragData = new PetFragSaveData();
                fragData.PetId = item.Key.PetID;
                fragData.Value = item.Value;
                Save.Add(fragData);
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetFragSaveData", Save);
            Singleton<ServerDataManager>.Instance.SaveServerPetFragData(Save);
        }

        /// <summary>
        /// 读取碎片信息
        /// </summary>
        [SingletonDataAttribute("LoadData")]
        public void LoadPetFragData()
        {
            // Missing local data leaves the counts as they are. Saved entries overwrite the
            // matching pets' counts, and pets with no entry keep their current value.
            List<PetFragSaveData> Res = LocalSaveDataManager.Instance.LoadHeroDataList<PetFragSaveData>("_PetFragSaveData");

            if (Res != null)
            {
                foreach (var item in Res)
                {
                    // A saved id that is not in AllPetList throws KeyNotFoundException, so
                    // InitLocalData must have run first.
                    PetInfo pet = AllPetList[item.PetId];
                    PetFragDic[pet] = item.Value;
                }
            }
        }

        /// <summary>
        /// 从服务器读取碎片数据
        /// </summary>
        public void LoadPetFragDataFromServer(JsonData data)
        {
            // Reads the "PetFragData" string under "petData" and applies it exactly like the local
            // load.
            JsonData temp = data["petData"];
            List<PetFragSaveData> Res = JsonHelper.JsonToClasses<PetFragSaveData>(temp["PetFragData"].ToString());

            if (Res != null)
            {
                foreach (var item in Res)
                {
                    PetInfo pet = AllPetList[item.PetId];
                    PetFragDic[pet] = item.Value;
                }
            }
        }

        /// <summary>
        /// 保存侍宠数据
        /// </summary>
        public void SavePetData(out List<PetSaveData> outSaveList)
        {
            // Builds the same list as SavePetData but stores it only locally and hands it back
            // through the out parameter instead of sending it to the server.
            List<PetSaveData> Save = new List<PetSaveData>();
            foreach (var item in AllPetList)
            {
                Save.Add(item.Value.GetSaveData());
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetSaveData", Save);
            outSaveList = Save;
        }

        /// <summary>
        /// 保存侍宠数据
        /// </summary>
        public void SavePetData()
        {
            // Every pet in the catalogue is saved, including pets that were never generated.
            List<PetSaveData> Save = new List<PetSaveData>();
            foreach (var item in AllPetList)
            {
                Save.Add(item.Value.GetSaveData());
            }

            LocalSaveDataManager.Instance.SaveHeroData("_PetSaveData", Save);
            Singleton<ServerDataManager>.Instance.SaveServerPetData(Save);
        }

        /// <summary>
        /// 读取侍宠数据
        /// </summary>
        [SingletonDataAttribute("LoadData")]
        public void LoadPetSaveData()
        {
            // CurrentPetList is cleared first, so it stays empty when there is no save.
            CurrentPetList.Clear();
            List<PetSaveData> Res = LocalSaveDataManager.Instance.LoadHeroDataList<PetSaveData>("_PetSaveData");

            if (Res != null)
            {
                // Saved entries are applied by pet id. Then every pet, saved or not, has
                // FixPetLevel run on it, and pets with at least one star form the generated list.
                Res.ForEach(t => AllPetList[t.PetId].ResolveData(t));
                foreach (var item in AllPetList)
                {
                    item.Value.FixPetLevel();
                    if (item.Value.CurrentStar >= 1)
                    {
                        CurrentPetList.Add(item.Value);
                    }

                }
            }
        }

        /// <summary>
        /// 从服务器读取侍宠数据
        /// </summary>
        public void LoadPetDataFromServer(JsonData data)
        {
            // Same restore as LoadPetSaveData, using the "PetData" string from the server JSON.
            CurrentPetList.Clear();
            JsonData temp = data["petData"];
            List<PetSaveData> Res = JsonHelper.JsonToClasses<PetSaveData>(temp["PetData"].ToString());

            if (Res != null)
            {
                Res.ForEach(t => AllPetList[t.PetId].ResolveData(t));
                foreach (var item in AllPetList)
                {
                    item.Value.FixPetLevel();
                    if (item.Value.CurrentStar >= 1)
                    {
                        CurrentPetList.Add(item.Value);
                    }

                }
            }
        }

        /// <summary>
        /// 保存侍宠槽数据
        /// </summary>
        public void SavePetSlotData(out List<PetSaveData> outSaveData)
        {
            // Same slot list as SavePetSlotData, stored only locally and returned through the out
            // parameter.
            List<PetSaveData> Save = new List<PetSaveData>();

            //侍宠栏位从1开始，空的栏位不保存数据
            for (int i = 0; i < CurrentPetSlot.Count; i++)
            {
                // Reads keys 1 to Count, so the keys must be contiguous from 1. Empty slots are
                // skipped, which packs the list. For example, {1: empty, 2: A, 3: B} saves [A, B],
                // and a later load puts A in slot 1 and B in slot 2.
                if (CurrentPetSlot[i + 1] != null)
                {
                    PetSaveData temp = CurrentPetSlot[i + 1].GetSaveData();
                    Save.Add(temp);
                }
            }
            LocalSaveDataManager.Instance.SaveHeroData("_PetSlotSaveData", Save);
            outSaveData = Save;
        }

        /// <summary>
        /// 保存侍宠槽数据
        /// </summary>
        public void SavePetSlotData()
        {
            List<PetSaveData> Save = new List<PetSaveData>();

            //侍宠栏位从1开始，空的栏位不保存数据
            for (int i = 0; i < CurrentPetSlot.Count; i++)
            {
                if (CurrentPetSlot[i + 1] != null)
                {
                    PetSaveData temp = CurrentPetSlot[i + 1].GetSaveData();
                    Save.Add(temp);
                }
            }
            // Stored locally and sent to the server.
            LocalSaveDataManager.Instance.SaveHeroData("_PetSlotSaveData", Save);
            Singleton<ServerDataManager>.Instance.SaveServerPetSlotData(Save);
        }

        /// <summary>
        /// 读取侍宠槽数据
        /// </summary>
        [SingletonDataAttribute("LoadData")]
        public void LoadPetSlotSaveData()
        {
            List<PetSaveData> Res = LocalSaveDataManager.Instance.LoadHeroDataList<PetSaveData>("_PetSlotSaveData");
            // The hero's upgrade level, loaded before this phase, gives the slots; empty ones are not saved.
            RefreshPetSlot();

            // Every pet marked as deployed is reset to Available first. After the saved list is
            // applied, only the pets named in it are deployed.
            foreach (var item in AllPetList)
            {
                if (item.Value.CurrentPetState == PetState.Assist)
                {
                    item.Value.CurrentPetState = PetState.Available;
                }
            }

            if (Res != null && Res.Count != 0)
            {
                // Saved entries fill slots 1 to n in order. The dictionary indexer adds a key if
                // the save holds more entries than there are slots.
                for (int i = 1; i <= Res.Count; i++)
                {
                    PetInfo temp = AllPetList[Res[i - 1].PetId];
                    temp.CurrentPetState = PetState.Assist;
                    CurrentPetSlot[i] = temp;
                }
            }
        }

        /// <summary>
        /// 从服务器读取侍宠列表数据
        /// </summary>
        public void LoadPetSlotDataFromServer(JsonData data)
        {
            // Reads the "PetSlotData" string under "petData".
            JsonData temp = data["petData"];
            List<PetSaveData> Res = JsonHelper.JsonToClasses<PetSaveData>(temp["PetSlotData"].ToString());

            // An empty or missing server list leaves the current slots and pet states unchanged.
            if (Res != null && Res.Count != 0)
            {
                foreach (var item in AllPetList)
                {
                    if (item.Value.CurrentPetState == PetState.Assist)
                    {
                        item.Value.CurrentPetState = PetState.Available;
                    }
                }

                // Server entries fill slots from 1 in order, as in the local load.
                for (int i = 1; i <= Res.Count; i++)
                {
                    PetInfo tem = AllPetList[Res[i - 1].PetId];
                    tem.CurrentPetState = PetState.Assist;
                    CurrentPetSlot[i] = tem;
                }

                // Slots after the last server entry are emptied, because this path does not
                // rebuild the slot map first.
                for (int i = Res.Count + 1; i <= CurrentPetSlot.Count; i++)
                {
                    CurrentPetSlot[i] = null;
                }
            }

        }

        #endregion

    }
}
