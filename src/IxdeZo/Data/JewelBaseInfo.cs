using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// A kind of jewel, from a row of the jewel table. The hero's jewels are counted by kind
    /// (JewelManager.JewelsBag); a jewel set in equipment is its kind's one JewelBaseInfo.
    /// </summary>
    public class JewelBaseInfo
    {
        private string describe;

        public JewelBaseInfo()
        {
        }

        public JewelBaseInfo(JewelData data)
        {
            Id = data.Id;
            Level = data.Level;
            Name = data.Name;
            describe = data.Describe;
            JewelEffectlType = (JewelEffectType)Enum.Parse(typeof(JewelEffectType), data.EffectType);
            ThisJewelType = (JewelType)Enum.Parse(typeof(JewelType), data.JewelType);
            JewelskillId = data.SkillId;
            Price = data.Price;
            Power = data.Power;
            FinalValue = data.Value;
        }

        /// <summary>A common or a super jewel, as the row says.</summary>
        public static JewelBaseInfo Create(JewelData data)
        {
            return data.JewelType == JewelType.Super.ToString() ? new SuperJewelInfo(data) : new CommonJewelInfo(data);
        }

        public int Id { get; private set; }

        public int Level { get; private set; }

        public string Name { get; private set; }

        public string ShowDescribe
        {
            get { return string.Format(describe ?? "", (float)FinalValue); }
        }

        public JewelEffectType JewelEffectlType { get; private set; }

        public JewelType ThisJewelType { get; private set; }

        public ObscuredInt JewelskillId { get; private set; }

        public ObscuredInt Price { get; private set; }

        public ObscuredInt Power { get; private set; }

        public ObscuredFloat FinalValue { get; private set; }

        /// <summary>Sets the jewel in the first free place (null) of the slots, or after them.</summary>
        public void EquipJewel(List<JewelBaseInfo> info)
        {
            int free = info.IndexOf(null);
            if (free >= 0)
                info[free] = this;
            else
                info.Add(this);
        }

        /// <summary>Sets the jewel in slot index of the equipment worn at pos.</summary>
        public void EquipJewel(EquipPos pos, int index)
        {
            Singleton<JewelManager>.Instance.EquipJewel(pos, this, index);
        }
    }

    /// <summary>A jewel that adds first-level attribute points: its value to the attribute of its effect.</summary>
    public class CommonJewelInfo : JewelBaseInfo
    {
        public CommonJewelInfo(JewelData data) : base(data)
        {
        }

        public FLAttribute Attribute
        {
            get
            {
                var attribute = new FLAttribute();
                attribute[(FLAttri)Enum.Parse(typeof(FLAttri), JewelEffectlType.ToString())] = (int)(float)FinalValue;
                return attribute;
            }
        }
    }

    /// <summary>A jewel that gives a jewel skill, working with the jewel's value.</summary>
    public class SuperJewelInfo : JewelBaseInfo
    {
        public SuperJewelInfo(JewelData data) : base(data)
        {
        }

        public JewelSkillInfo SkillInfo
        {
            get
            {
                JewelSkillInfo skill = Singleton<JewelManager>.Instance.AllJewelSkillDic[JewelskillId].GetCopy();
                skill.SetFinalValue(FinalValue);
                return skill;
            }
        }
    }
}
