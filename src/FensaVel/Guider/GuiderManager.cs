using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Utils;

namespace FensaVel.Guider
{
    /// <summary>
    /// The guide: which modules are unlocked, and the stage that unlocks each.
    /// </summary>
    public class GuiderManager : Singleton<GuiderManager>
    {
        public List<ModuleEnum> UnlockedModuleList = new List<ModuleEnum>();
        public Dictionary<ModuleEnum, ModuleUnlockData> AllModuleUnlockData = new Dictionary<ModuleEnum, ModuleUnlockData>();

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            AllModuleUnlockData.Clear();
            MonoSingleton<LocalData>.Instance.ModuleUnlockDataList.ForEach(t => AllModuleUnlockData.Add((ModuleEnum)System.Enum.Parse(typeof(ModuleEnum), t.Module), t));
        }
    }
}
