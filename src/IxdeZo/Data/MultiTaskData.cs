using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>What a task counting by several values reads: a count for each value (a level, an id).</summary>
    public class MultiTaskData
    {
        public Dictionary<int, int> Counts = new Dictionary<int, int>();
    }
}
