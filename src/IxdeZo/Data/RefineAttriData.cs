namespace IxdeZo.Data
{
    /// <summary>
    /// One row of a class refine table: the growth a slot gains per refine level in the band of
    /// levels that ends at LimitLevel.
    /// </summary>
    [System.Serializable]
    public class RefineAttriData
    {
        public string Position;
        public int LimitLevel;
        public float MaxHP;
        public float Attack;
        public float Armour;
        public float MagicRes;
        public float Dodge;
        public float Hit;
        public float Tenacity;
        public float Crit;
        public float Arp;
        public float Mgp;
    }

    /// <summary>
    /// What is saved of one slot's refine progress.
    /// </summary>
    [System.Serializable]
    public class RefineAttriSaveData
    {
        public string Position;
        public int CurrentLevel;
        public int CurrentRank;
    }
}
