/*
 * Turns a jewel skill table row into a shared skill instance kept in
 * JewelManager.AllJewelSkillDic. SuperJewelInfo.SkillInfo copies it and sets the copy's
 * FinalValue, so the shared instance keeps the table values.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// The skill a super jewel gives. FinalValue is the value it works with, the jewel's own.
    /// </summary>
    public class JewelSkillInfo
    {
        public int Id;
        public int SkillID;
        public string SkillName;
        public SkillType SkillType;
        public JewelEffectType SkillEffect;
        public float SkillCD;
        public float SkillLastTime;
        public float SkillValue;
        public float SkillFixDamage;
        public float CD;
        public float FinalValue;
        public string Describe;

        public JewelSkillInfo(JewelSkillData d)
        {
            Id = d.Id;
            SkillID = d.SkillID;
            SkillName = d.SkillName;
            // Enum.Parse throws for a name the enum lacks, so every row's SkillType and
            // SkillEffect must be exact member names.
            SkillType = (SkillType)Enum.Parse(typeof(SkillType), d.SkillType);
            SkillEffect = (JewelEffectType)Enum.Parse(typeof(JewelEffectType), d.SkillEffect);
            SkillCD = d.SkillCD;
            SkillLastTime = d.SkillLastTime;
            SkillValue = d.SkillValue;
            SkillFixDamage = d.SkillFixDamage;
            CD = d.SkillCD;
            // Holds the table's SkillValue until SetFinalValue replaces it.
            FinalValue = d.SkillValue;
            Describe = d.Describe;
        }

        public void SetFinalValue(float finalValue)
        {
            FinalValue = finalValue;
        }

        public JewelSkillInfo GetCopy()
        {
            // The shallow copy is enough because every field is a value or a string, so setting
            // the copy's FinalValue leaves the shared instance unchanged.
            return (JewelSkillInfo)MemberwiseClone();
        }
    }
}
