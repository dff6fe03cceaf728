namespace IxdeZo.Data
{
    /// <summary>
    /// A row of the pet cost tables: at CurLevel, NeedNum of fragments (star up, for pet Id),
    /// experience (level up), crystals (skill up) or essences (attribute refine).
    /// </summary>
    [System.Serializable]
    public class PetUpData
    {
        public int Id;
        public int CurLevel;
        public int NeedNum;
    }

    /// <summary>A row of the assist attribute table.</summary>
    [System.Serializable]
    public class PetAttriData
    {
        public int AttriID;
        public string AttriName;
        public string AttriType;
        public string AttriQuality;
        public float Weight;
        public float BaseValue;
        public float GrowValue;
    }

    /// <summary>A row of the pet skill table: the skill of pet PetId.</summary>
    [System.Serializable]
    public class PetSkillData
    {
        public int SkillId;
        public int PetId;
    }

    /// <summary>Per pet quality: the power of a skill star and the attribute refine cap.</summary>
    [System.Serializable]
    public class PetSkillPowerData
    {
        public string Quality;
        public int Value;
        public int RefineMaxLevel;
    }

    /// <summary>Per attribute quality: the power of an attribute level.</summary>
    [System.Serializable]
    public class PetPowerAttriData
    {
        public string AttriQualityType;
        public int Value;
    }

    /// <summary>A pet's skill as saved.</summary>
    public class PetSkillSaveData
    {
        public int SkillId;
        public int SkillStar;
    }
}
