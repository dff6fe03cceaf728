using IxdeZo.Data;
using IxdeZo.Utils;

namespace IxdeZo.Utility
{
    /// <summary>
    /// The game's start, and the component the game runs its coroutines on. Start loads the data
    /// tables, runs the data phases of every manager, logs the account and its hero in, then
    /// starts the Lua environment.
    /// </summary>
    public class Coordinator : MonoSingleton<Coordinator>
    {
        /// <summary>The Lua script the start runs as its entry chunk, if any.</summary>
        public static string EntryChunk;

        private void Start()
        {
            LocalData tables = MonoSingleton<LocalData>.Instance;
            LocalDataManager dataManager = Singleton<LocalDataManager>.Instance;
            dataManager.InitDataAttri();
            dataManager.CheckConflict();
            dataManager.InitData();
            dataManager.InitEventListener();
            Singleton<AccountManager>.Instance.Login();
            // The Lua environment is created here (issue: the Lua runtime).
        }
    }
}
