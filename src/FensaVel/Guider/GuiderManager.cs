using System.Collections.Generic;
using IxdeZo;
using IxdeZo.Data;
using IxdeZo.Utils;

namespace FensaVel.Guider
{
    /// <summary>
    /// The guide: which modules are unlocked, and the stage that unlocks each.
    /// </summary>
    public class GuiderManager : Singleton<GuiderManager>
    {
        /// <summary>The modules whose unlock stage the current hero has passed.</summary>
        public List<ModuleEnum> UnlockedModuleList
        {
            get
            {
                var unlocked = new List<ModuleEnum>();
                foreach (var pair in AllModuleUnlockData)
                    if (User.Me.CurHero.CurMaxStage >= pair.Value.UnlockStage)
                        unlocked.Add(pair.Key);
                return unlocked;
            }
        }

        public Dictionary<ModuleEnum, ModuleUnlockData> AllModuleUnlockData = new Dictionary<ModuleEnum, ModuleUnlockData>();

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            AllModuleUnlockData.Clear();
            MonoSingleton<LocalData>.Instance.ModuleUnlockDataList.ForEach(t => AllModuleUnlockData.Add((ModuleEnum)System.Enum.Parse(typeof(ModuleEnum), t.Module), t));
        }
    }
}
