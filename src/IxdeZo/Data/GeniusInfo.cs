/*
 * Builds a genius at a given level from its table row, and Value grows in step with that level.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>A genius at a level: its table row's values, the value growing with the level.</summary>
    public class GeniusInfo
    {
        public int Id;
        public string Name;
        public GeniusOccupationType OccupationType;
        public bool IsSuper;
        public int Weight;
        public int MaxLevel;
        public int Level;
        public float BaseValue;
        public string Describe;

        public GeniusInfo()
        {
        }

        public GeniusInfo(GeniusData data, int level)
        {
            Id = data.Id;
            Name = data.Name;
            // Enum.Parse throws when Occupation is not exactly a GeniusOccupationType name, such
            // as Physical or Magic.
            OccupationType = (GeniusOccupationType)Enum.Parse(typeof(GeniusOccupationType), data.Occupation);
            IsSuper = data.IsSuper;
            Weight = data.Weight;
            MaxLevel = data.MaxLevel;
            // A level above the row's maximum is held at it: a level of 7 with MaxLevel 5 gives 5.
            Level = Math.Min(level, data.MaxLevel);
            BaseValue = data.Value;
            Describe = data.Describe;
        }

        public float Value
        {
            // Example: a BaseValue of 0.5 at Level 4 gives 2, and Level 0 gives 0.
            get { return BaseValue * Level; }
        }
    }
}
