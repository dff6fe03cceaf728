using System.Collections.Generic;
using System.Linq;

/// <summary>Weighted random picks.</summary>
public static class RandomHelper
{
    /// <summary>
    /// Picks count entries of the source, each one by weight among all of them (an entry can be
    /// picked again): an entry of weight 3 comes three times as often as one of weight 1.
    /// </summary>
    public static List<T> GetRandomList<T>(List<T> source, int count) where T : RandomObject
    {
        var picked = new List<T>();
        int total = source.Sum(t => t.Weight);
        for (int i = 0; i < count; i++)
        {
            int roll = UnityEngine.Random.Range(0, total);
            foreach (T entry in source)
            {
                roll -= entry.Weight;
                if (roll < 0)
                {
                    picked.Add(entry);
                    break;
                }
            }
        }
        return picked;
    }
}
