using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The game's common settings.
    /// </summary>
    public class CommonData : Singleton<CommonData>
    {
        /// <summary>The highest refine level of an equipment slot.</summary>
        public int MaxLevel = 40;
    }
}
