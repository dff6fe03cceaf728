using System;
using System.Collections.Generic;
using System.Linq;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's attributes. Its first-level points are its class's (growing with its level), the
    /// free points it has put in, the colour points of its worn equipment and the points of the
    /// jewels set in it. Free points go first into UnSavedAttribute and count once confirmed. The
    /// second-level values are the class's, what the points give by the class's conversion, the
    /// worn equipment's, the refines' and the guild techs', raised by the worn fashions' bonuses.
    /// </summary>
    public partial class HeroInfo
    {
        private FLAttribute attriGrowth;

        /// <summary>The points the hero's class gains each level.</summary>
        public FLAttribute AttriGrowth
        {
            get { return attriGrowth ?? Data.AttriGrowth; }
            set { attriGrowth = value; }
        }

        /// <summary>The class's points at the hero's level.</summary>
        public FLAttribute BaseFLAttribute
        {
            get
            {
                var points = new FLAttribute();
                foreach (FLAttri attri in Enum.GetValues(typeof(FLAttri)))
                    points[attri] = Data.BaseFLAttribute[attri] + AttriGrowth[attri] * (CurLevel - 1);
                return points;
            }
        }

        /// <summary>The free points the hero has put in and confirmed.</summary>
        public FLAttribute UserBaseFLAttribute { get; private set; }

        /// <summary>The free points put in but not yet confirmed.</summary>
        public FLAttribute UnSavedAttribute { get; set; }

        /// <summary>The free points left to put in.</summary>
        public int LeftAttribute { get; set; }

        /// <summary>What the learned guild techs add, by attribute name (saved as "GuildTechBonus").</summary>
        public Dictionary<string, int> GuildTechBonus { get; set; }

        public int UnSavedAttriNum
        {
            get { return Sum(UnSavedAttribute); }
        }

        public FLAttribute FinalFLAttribute
        {
            get
            {
                FLAttribute points = BaseFLAttribute + UserBaseFLAttribute;
                foreach (EquipInfo equip in EquipedList.Values)
                    points += Singleton<EquipManager>.Instance.ColorAttriDic[(int)equip.Color];
                foreach (EquipPos pos in Singleton<JewelManager>.Instance.EquipJewelDic.Keys)
                    points += Singleton<JewelManager>.Instance.GetJewelPosAttribute(pos);
                return points;
            }
        }

        public SLAttribute FinalAttribute
        {
            get
            {
                SLAttribute attribute = Data.BaseAttribute;
                FLAttribute points = FinalFLAttribute;
                foreach (string convert in Data.AttriConvert.Split(','))
                {
                    string[] s = convert.Split('#');
                    SLAttri target = (SLAttri)Enum.Parse(typeof(SLAttri), s[1]);
                    attribute[target] += points[(FLAttri)Enum.Parse(typeof(FLAttri), s[0])] * float.Parse(s[2]);
                }
                foreach (EquipInfo equip in EquipedList.Values)
                    attribute += equip.Attribute;
                foreach (RefineInfo refine in PosRefineData.Values)
                    attribute += refine.GetCurFinalRefineAttri(HeroType);
                foreach (var bonus in GuildTechBonus)
                    attribute[(SLAttri)Enum.Parse(typeof(SLAttri), bonus.Key)] += bonus.Value;
                foreach (SLAttri attri in Enum.GetValues(typeof(SLAttri)))
                    attribute[attri] *= 1f + GetFashionBonus(attri);
                return attribute;
            }
        }

        /// <summary>The main attribute of the hero's class.</summary>
        public FLAttri GetMainAttri()
        {
            return (FLAttri)Enum.Parse(typeof(FLAttri), Data.MainAttri);
        }

        /// <summary>All the hero's first-level points.</summary>
        public int GetFLAttriNum()
        {
            return Sum(FinalFLAttribute);
        }

        /// <summary>The bonus the worn fashions give the attribute, as a ratio.</summary>
        public float GetFashionBonus(SLAttri baseAttriType)
        {
            float bonus = 0f;
            foreach (FashionInfo fashion in BodyFashionList.Values)
            {
                float value;
                if (fashion.BonusDic.TryGetValue(baseAttriType, out value))
                    bonus += value;
            }
            return bonus;
        }

        public void AddAttri(FLAttri attriType)
        {
            AddAttri(attriType, 1);
        }

        /// <summary>Puts free points in, as many as are left.</summary>
        public void AddAttri(FLAttri attriType, int point)
        {
            point = Math.Min(point, LeftAttribute);
            UnSavedAttribute[attriType] += point;
            LeftAttribute -= point;
        }

        public void MinusAttri(FLAttri attriType)
        {
            MinusAttri(attriType, 1);
        }

        /// <summary>Takes unconfirmed points back, as many as were put in.</summary>
        public void MinusAttri(FLAttri attriType, int point)
        {
            point = Math.Min(point, UnSavedAttribute[attriType]);
            UnSavedAttribute[attriType] -= point;
            LeftAttribute += point;
        }

        /// <summary>Puts every free point left into the class's main attribute.</summary>
        public void RecomAddAttri()
        {
            AddAttri(GetMainAttri(), LeftAttribute);
        }

        public void ConfirmUnsavedAttri()
        {
            UserBaseFLAttribute += UnSavedAttribute;
            UnSavedAttribute = new FLAttribute();
            SaveAttriData();
            UpdateFinalAttribute();
        }

        /// <summary>Takes every point put in back into the free points.</summary>
        public void ResetUserAttri()
        {
            LeftAttribute += Sum(UserBaseFLAttribute) + UnSavedAttriNum;
            UserBaseFLAttribute = new FLAttribute();
            UnSavedAttribute = new FLAttribute();
            SaveAttriData();
            UpdateFinalAttribute();
        }

        /// <summary>The fight power of the attributes is counted anew.</summary>
        public void UpdateFinalAttribute()
        {
            Singleton<MessageManager>.Instance.CastEvent("TotalPower", PowerChangeTriggerEnum.Attri.ToString());
        }

        public void InitAttriData()
        {
            UserBaseFLAttribute = new FLAttribute();
            UnSavedAttribute = new FLAttribute();
            LeftAttribute = 0;
            GuildTechBonus = new Dictionary<string, int>();
        }

        /// <summary>Unconfirmed points are saved as free points.</summary>
        public void SaveAttriData()
        {
            var data = new HeroAttriSaveData { UserBaseFLAttribute = UserBaseFLAttribute, LeftAttribute = LeftAttribute + UnSavedAttriNum };
            LocalSaveDataManager.Instance.SaveHeroData("AttriData", data);
            ServerDataManager.Instance.SaveAttriData(data);
        }

        public void LoadAttriData()
        {
            InitAttriData();
            GuildTechBonus = LocalSaveDataManager.Instance.LoadHeroData<Dictionary<string, int>>("GuildTechBonus") ?? GuildTechBonus;
            var data = LocalSaveDataManager.Instance.LoadHeroData<HeroAttriSaveData>("AttriData");
            if (data == null)
                return;
            UserBaseFLAttribute = data.UserBaseFLAttribute;
            LeftAttribute = data.LeftAttribute;
        }

        private static int Sum(FLAttribute points)
        {
            return Enum.GetValues(typeof(FLAttri)).Cast<FLAttri>().Sum(attri => points[attri]);
        }
    }

    /// <summary>What SaveAttriData keeps of the hero's attributes.</summary>
    public class HeroAttriSaveData
    {
        public FLAttribute UserBaseFLAttribute;
        public int LeftAttribute;
    }
}
