using System.IO;
using IxdeZo.Data;
using IxdeZo.Utils;
using XLua;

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

        /// <summary>The game's Lua environment, made by Start.</summary>
        public LuaEnv LuaEnv { get; private set; }

        private void Start()
        {
            LocalData tables = MonoSingleton<LocalData>.Instance;
            LocalDataManager dataManager = Singleton<LocalDataManager>.Instance;
            dataManager.InitDataAttri();
            dataManager.CheckConflict();
            dataManager.InitData();
            dataManager.InitEventListener();
            Singleton<AccountManager>.Instance.Login();
            // Touching the register class first adds its initer, so the environment gets the
            // generated wrappers.
            new XLua.CSObjectWrap.XLua_Gen_Initer_Register__();
            LuaEnv = new LuaEnv();
            if (!string.IsNullOrEmpty(EntryChunk))
                LuaEnv.DoString(File.ReadAllText(EntryChunk), "@" + EntryChunk);
        }

        private void OnDestroy()
        {
            if (LuaEnv != null)
                LuaEnv.Dispose();
        }
    }
}
