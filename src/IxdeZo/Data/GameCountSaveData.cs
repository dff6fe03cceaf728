using IxdeZo.Data;


namespace IxdeZo.Data
{
    /// <summary>
    /// Data for SaveData of game count
    /// </summary>
    public class GameCountSaveData
    {
        /// <summary>
        /// Counts start at zero and both flags start false until assigned.
        /// </summary>
        public int UseDiamond;
        public int GetDiamond;
        public bool AccountEnable;
        public bool OldAccountEnable;
    }
}
