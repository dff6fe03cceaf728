namespace IxdeZo.Data
{
    /// <summary>
    /// A row of the jewel table: a jewel of an effect at a level. Value is the attribute points of a
    /// common jewel or the skill value of a super jewel (SkillId names its jewel skill). Describe
    /// takes the value at {0}.
    /// </summary>
    public class JewelData
    {
        public int Id;
        public string Name;
        public string JewelType;
        public string EffectType;
        public int Level;
        public float Value;
        public int SkillId;
        public int Price;
        public int Power;
        public string Describe;
    }

    /// <summary>
    /// A row of the jewel level-up table: the gold it costs to melt jewels of the level into one
    /// of the next, and whether the automatic level-up does it.
    /// </summary>
    public class JewelLevelUpData
    {
        public int Level;
        public int Price;
        public bool Auto;
    }

    /// <summary>A row of the jewel skill table.</summary>
    public class JewelSkillData
    {
        public int Id;
        public int SkillID;
        public string SkillName;
        public string SkillType;
        public string SkillEffect;
        public float SkillCD;
        public float SkillLastTime;
        public float SkillValue;
        public float SkillFixDamage;
        public string Describe;
    }
}
