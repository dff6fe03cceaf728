using IxdeZo.DataInterface;

namespace IxdeZo.Data
{
    /// <summary>
    /// Serializable row of the skill table: a skill of a class (MatchedType, "All" for every
    /// class), its damage ratio, cool-down and the fight power it gives when equipped.
    /// </summary>
    [System.Serializable]
    public class SkillData
    {
        public int ID;
        public string Name;
        public string SkillType;
        public string MatchedType;
        public float DamageRatio;
        public float CD;
        public int Power;
    }

    /// <summary>A skill a hero can gain and equip in a skill slot.</summary>
    public class SkillInfo : ISkillData
    {
        public SkillInfo(SkillData data)
        {
            ID = data.ID;
            Name = data.Name;
            Type = (SkillType)System.Enum.Parse(typeof(SkillType), data.SkillType);
            MatchedType = (MatchedHeroType)System.Enum.Parse(typeof(MatchedHeroType), data.MatchedType);
            DamageRatio = data.DamageRatio;
            CD = data.CD;
            Power = data.Power;
        }

        public int ID { get; private set; }
        public string Name { get; private set; }
        public SkillType Type { get; private set; }
        public MatchedHeroType MatchedType { get; private set; }
        public float DamageRatio { get; private set; }
        public float CD { get; private set; }
        public int Power { get; private set; }
    }
}
