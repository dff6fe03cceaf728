using System.Collections.Generic;
using System.Linq;
using IxdeZo.DataInterface;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's skills: those it has gained, those equipped in its skill slots (the skills it
    /// fights with) and whether it casts them by itself.
    /// </summary>
    public partial class HeroInfo
    {
        public List<SkillInfo> SkillList { get; set; }

        /// <summary>The skills equipped, by slot.</summary>
        public Dictionary<int, SkillInfo> SkillSlotInfo { get; set; }

        public bool IsAutoSkill { get; set; }

        public List<ISkillData> MySkillList
        {
            get { return SkillSlotInfo.Values.Cast<ISkillData>().ToList(); }
        }

        public void GainSkill(SkillInfo skillInfo)
        {
            if (ContainsSkill(skillInfo))
                return;
            SkillList.Add(skillInfo);
            SaveSkillData();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GainSkill");
        }

        public bool ContainsSkill(SkillInfo skillInfo)
        {
            return SkillList.Exists(s => s.ID == skillInfo.ID);
        }

        public void EquipSkill(int index, SkillInfo skillInfo)
        {
            SkillSlotInfo[index] = skillInfo;
            SaveSkillData();
            Singleton<MessageManager>.Instance.CastEvent("TotalPower", PowerChangeTriggerEnum.Skill.ToString());
        }

        /// <summary>Takes every skill out of the slots.</summary>
        public void ResetAllSkill()
        {
            SkillSlotInfo.Clear();
            SaveSkillData();
            Singleton<MessageManager>.Instance.CastEvent("TotalPower", PowerChangeTriggerEnum.Skill.ToString());
        }

        /// <summary>A new hero has no skills and casts them by itself.</summary>
        public void InitSkillData()
        {
            SkillList = new List<SkillInfo>();
            SkillSlotInfo = new Dictionary<int, SkillInfo>();
            IsAutoSkill = true;
        }

        public void SaveSkillData()
        {
            var data = new HeroSkillSaveData
            {
                SkillList = SkillList.ConvertAll(s => s.ID),
                SlotList = SkillSlotInfo.ToDictionary(p => p.Key.ToString(), p => p.Value.ID),
                IsAutoSkill = IsAutoSkill
            };
            LocalSaveDataManager.Instance.SaveHeroData("SkillData", data);
            ServerDataManager.Instance.SaveSkillData(data);
        }

        public void LoadSkillData()
        {
            InitSkillData();
            var data = LocalSaveDataManager.Instance.LoadHeroData<HeroSkillSaveData>("SkillData");
            if (data == null)
                return;
            SkillList = data.SkillList.ConvertAll(Skill);
            foreach (var slot in data.SlotList)
                SkillSlotInfo[int.Parse(slot.Key)] = SkillList.Find(s => s.ID == slot.Value) ?? Skill(slot.Value);
            IsAutoSkill = data.IsAutoSkill;
        }

        private static SkillInfo Skill(int id)
        {
            return new SkillInfo(MonoSingleton<LocalData>.Instance.SkillDataList.Find(t => t.ID == id));
        }
    }

    /// <summary>What SaveSkillData keeps of the hero's skills: their ids, and by slot.</summary>
    public class HeroSkillSaveData
    {
        public List<int> SkillList;
        public Dictionary<string, int> SlotList;
        public bool IsAutoSkill;
    }
}
