namespace IxdeZo.Data
{
    /// <summary>
    /// A row of the genius table. Occupation is a GeniusOccupationType name; super geniuses are
    /// the rare ones. Weight is the genius's share in a random pick among its occupation's.
    /// </summary>
    public class GeniusData
    {
        public int Id;
        public string Name;
        public string Occupation;
        public bool IsSuper;
        public int Weight;
        public int MaxLevel;
        public float Value;
        public string Describe;
    }

    /// <summary>
    /// A row of the genius level table: the fragments that raise a genius from the level to the
    /// next (a super genius needs SuperUpgradeNum), and the power of a genius at the level.
    /// </summary>
    public class GeniusLevelData
    {
        public int Level;
        public int UpgradeNum;
        public int SuperUpgradeNum;
        public int Power;
    }
}
