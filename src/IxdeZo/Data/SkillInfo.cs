using IxdeZo.DataInterface;

namespace IxdeZo.Data
{
    /// <summary>
    /// Serializable row of the skill table: a skill and the fight power it gives when equipped.
    /// </summary>
    [System.Serializable]
    public class SkillData
    {
        public int ID;
        public string Name;
        public int Power;
    }

    /// <summary>A skill a hero can gain and equip in a skill slot.</summary>
    public class SkillInfo : ISkillData
    {
        public SkillInfo(SkillData data)
        {
            ID = data.ID;
            Name = data.Name;
            Power = data.Power;
        }

        public int ID { get; private set; }
        public string Name { get; private set; }
        public int Power { get; private set; }
    }
}
