using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The current hero's upgrade (rebirth) level.
    /// </summary>
    public class UpgradeManager : Singleton<UpgradeManager>
    {
        public ObscuredInt UpgradeLevel { get; set; }
    }
}
