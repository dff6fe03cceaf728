/*
 * Exposes the guild task manager's methods and properties to Lua through xLua callbacks.
 * __Register runs once per Lua state: it fills the instance tables of methods, getters and setters
 * under their Lua-side names, then builds the class table whose constructor is __CreateInstance.
 * Each callback finds the ObjectTranslator tied to L, takes the receiving manager from stack slot
 * 1, reads any argument from slot 2 or 3, calls the manager and pushes a result when there is one.
 * This class keeps no state of its own, so every call works only on the manager object and the Lua
 * stack it is given.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Bridges IxdeZo.Data.GuildTaskManager to Lua. Every callback follows the Lua C-function
    /// contract: arguments arrive on the stack of state L, results are pushed onto it, and the int
    /// returned is the number of results pushed.
    /// </summary>
    public class IxdeZoDataGuildTaskManagerWrap
    {
        /// <summary>
        /// Installs every binding for this type into state L. The object block (BeginObjectRegister
        /// through EndObjectRegister) is closed before the class block opens, and each block's
        /// RegisterFunc or RegisterObject calls must sit between its own Begin and End calls, or
        /// they land in the wrong table.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator is looked up from L rather than held in a field, so this one static
			// wrapper can serve any number of Lua states, each with its own translator.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 17, 15 and 10 equal the method, getter and setter registrations that
			// follow. Keep them in step whenever a binding is added or removed here.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.GuildTaskManager), L, translator, 0, 17, 15, 10, -1);
			
			
			// Lua-side names match the C# member names. Lua calls these as obj:Name(...), which
			// puts the manager in slot 1, where every method callback expects its receiver.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DataEventHandler", _m_DataEventHandler);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandlerRefreshTask", _m_HandlerRefreshTask);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetGuildTask", _m_ResetGuildTask);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTaskData", _m_GetTaskData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            // FinishTask and GetTaskData both take a GuildTaskInfo argument, while LoadServer,
            // LoadListFromServer and HandlerRefreshTask take LitJson data. All other methods take
            // no argument beyond the receiver.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FinishTask", _m_FinishTask);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshAllTask", _m_RefreshAllTask);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AutoRefreshTask", _m_AutoRefreshTask);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshData", _m_RefreshData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveTaskList", _m_SaveTaskList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadTaskList", _m_LoadTaskList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadServer", _m_LoadServer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadListFromServer", _m_LoadListFromServer);
            
			// Fifteen properties can be read from Lua, but only ten setters follow.
			// GoldDonateTimes, DiamondDonateTimes, UltraDonateTimes, GuildRefreshPrice and
			// GuildDailyTimes have no setter here, so Lua can read them but not assign them
			// through this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MonsterKillNum", _g_get_MonsterKillNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildBossChallengeTimes", _g_get_GuildBossChallengeTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BlueGeniusTimes", _g_get_BlueGeniusTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PurpleGeniusTimes", _g_get_PurpleGeniusTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldGeniusTimes", _g_get_GoldGeniusTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldDonateTimes", _g_get_GoldDonateTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondDonateTimes", _g_get_DiamondDonateTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UltraDonateTimes", _g_get_UltraDonateTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FastFightTimes", _g_get_FastFightTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MeltenTimes", _g_get_MeltenTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildRefreshPrice", _g_get_GuildRefreshPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildDailyTimes", _g_get_GuildDailyTimes);
            // The last three getters return collections and push them as objects through the
            // translator. The getters above push plain integers.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuildTaskKeys", _g_get_GuildTaskKeys);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentGuildTaskDic", _g_get_CurrentGuildTaskDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinishedGuildTaskList", _g_get_FinishedGuildTaskList);
			
			// Each setter reuses the exact name of a getter above, so reading and writing the same
			// field from Lua reaches the matching pair of callbacks.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "MonsterKillNum", _s_set_MonsterKillNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuildBossChallengeTimes", _s_set_GuildBossChallengeTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BlueGeniusTimes", _s_set_BlueGeniusTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PurpleGeniusTimes", _s_set_PurpleGeniusTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GoldGeniusTimes", _s_set_GoldGeniusTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FastFightTimes", _s_set_FastFightTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MeltenTimes", _s_set_MeltenTimes);
            // GuildTaskKeys, CurrentGuildTaskDic and FinishedGuildTaskList can be replaced
            // wholesale from Lua, since their setters assign a new collection reference to the
            // manager.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuildTaskKeys", _s_set_GuildTaskKeys);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentGuildTaskDic", _s_set_CurrentGuildTaskDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FinishedGuildTaskList", _s_set_FinishedGuildTaskList);
            
			// Closes the instance block. It must follow the last METHOD_IDX, GETTER_IDX and
			// SETTER_IDX registration, because those calls fill the tables this call completes.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.GuildTaskManager), L, translator, null, null,
			    null, null, null);

			// Opens the class block with __CreateInstance as the constructor. The count of 1
			// matches the single class field registered below, UnderlyingSystemType, and the two
			// zeros match the absence of static getters and setters.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.GuildTaskManager), L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			// Gives Lua the System.Type of the manager as a field of the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GuildTaskManager));
			
            // Closes the class block. After this, both the instance bindings and the constructor
            // are available in state L.
            Utils.EndClassRegister(typeof(IxdeZo.Data.GuildTaskManager), L, translator);
        }

        
        /// <summary>
        /// MonoPInvokeCallback marks a static method that native Lua code calls back into, which
        /// ahead-of-time builds such as IL2CPP need. Every callback below carries it. This
        /// constructor callback returns 1 after pushing exactly one new manager.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			// Every callback resolves the translator first. It needs it to move C# objects on and
			// off the Lua stack.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a stack of exactly one value selects the parameterless constructor. With 0
                // values, or with 2 or more, the if is skipped and control reaches the
                // invalid-arguments error at the end.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    // A fresh manager is made on each call, and nothing is cached. Two constructor
                    // calls from Lua give two independent managers.
                    IxdeZo.Data.GuildTaskManager gen_ret = new IxdeZo.Data.GuildTaskManager();
                    // The new object goes to Lua through the translator, so later method calls can
                    // recover it from slot 1 with FastGetCSObj.
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception from the constructor becomes a Lua error carrying the exception
                // text. It is raised from inside the catch, so no .NET exception crosses back into
                // native Lua code.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count test fails. It reports the bad call to the Lua
            // caller as an error rather than returning nil.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.GuildTaskManager constructor!");
            
        }
        
        
        /// <summary>
        /// Lua calls this as obj:DataEventHandler(name, data). It takes the event name from slot 2
        /// and a Hashtable from slot 3, in that order. Nothing is pushed, so it returns 0 and Lua
        /// receives no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DataEventHandler(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 holds the receiver. If it resolves to an object of another type, the cast
                // throws and the catch below turns that into a Lua error.
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    // The name is read with lua_tostring. In standard Lua, a number in this slot
                    // becomes its string form, and a value that is neither a string nor a number
                    // yields no string.
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    // The translator converts slot 3 to a Hashtable. If it yields an object of
                    // another type, the explicit cast throws and the failure is reported as a Lua
                    // error.
                    System.Collections.Hashtable _data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    // The arguments are forwarded unchanged and in the same order. Any checking of
                    // the event name or data happens inside the manager, not here.
                    gen_to_be_invoked.DataEventHandler( _eventName, _data );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                // Any exception from the manager during event handling surfaces in Lua with its
                // text, including the .NET stack trace that Exception.ToString adds.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua calls this as obj:HandlerRefreshTask(data), where slot 2 must convert to LitJson
        /// JsonData. It has the same argument shape as LoadServer and LoadListFromServer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HandlerRefreshTask(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    // The wrapper returns 0 after the call, so whatever the manager updates is
                    // visible to Lua only through later getter reads.
                    gen_to_be_invoked.HandlerRefreshTask( _data );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Reads nothing past the receiver. Extra Lua arguments are ignored rather than rejected,
        /// because no method wrapper here checks the stack size.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetGuildTask(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    // The reset runs entirely on the C# side. Lua sees its effects only through
                    // later reads of the counters and collections.
                    gen_to_be_invoked.ResetGuildTask(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Forwards the GuildTaskInfo in slot 2 and returns 0, so the Lua caller gets no value back
        /// from this call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTaskData(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    // Uses the same slot-2 conversion as FinishTask. A value that does not become
                    // a GuildTaskInfo makes the cast throw, and that is reported as a Lua error.
                    IxdeZo.Data.GuildTaskInfo _info = (IxdeZo.Data.GuildTaskInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildTaskInfo));
                    
                    gen_to_be_invoked.GetTaskData( _info );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the receiver and returns no result. This wrapper enforces no order between
        /// this call and InitEventListener or Load; the Lua caller decides when each runs.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the receiver, like InitLocalData, and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua calls this as obj:FinishTask(info), with the GuildTaskInfo in slot 2 read through
        /// the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FinishTask(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    IxdeZo.Data.GuildTaskInfo _info = (IxdeZo.Data.GuildTaskInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildTaskInfo));
                    
                    // Returns 0 afterwards. To see the result, Lua has to read CurrentGuildTaskDic
                    // or FinishedGuildTaskList again.
                    gen_to_be_invoked.FinishTask( _info );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the receiver and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the receiver and pushes nothing. Compare AutoRefreshTask, the one method here
        /// whose C# return value reaches Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshAllTask(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.RefreshAllTask(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// The only method wrapper that pushes a result. It is the manager's int return value, so
        /// this callback returns 1 instead of 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AutoRefreshTask(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.AutoRefreshTask(  );
                        // Pushed as a Lua integer. For example, if the manager returns 3, the Lua
                        // expression obj:AutoRefreshTask() evaluates to 3.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the receiver and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshData(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.RefreshData(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Save and SaveTaskList take no arguments. Any saving they do depends only on the
        /// manager's current fields, which Lua may have replaced through the setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the receiver. Like Save, it returns 0, so Lua cannot tell from the return
        /// value whether anything was written.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveTaskList(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.SaveTaskList(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Load and LoadTaskList take no arguments and return nothing. Their effects show up in
        /// later getter reads.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Load(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.Load(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the receiver and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadTaskList(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.LoadTaskList(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua calls this as obj:LoadServer(data), where slot 2 must convert to LitJson JsonData.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadServer(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadServer( _data );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Same slot-2 JsonData conversion as LoadServer. It is forwarded to the list-loading
        /// method, and 0 results are returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadListFromServer(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadListFromServer( _data );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getter callbacks take the receiver from slot 1 and push exactly one value, hence the
        /// final return of 1. On an exception the catch returns first, so that line is not reached.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MonsterKillNum(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua integer with xlua_pushinteger. The same pattern applies to every
                // numeric getter through GuildDailyTimes.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MonsterKillNum);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GuildBossChallengeTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GuildBossChallengeTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BlueGeniusTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BlueGeniusTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PurpleGeniusTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PurpleGeniusTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldGeniusTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GoldGeniusTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// GoldDonateTimes is one of the five read-only properties: it is registered as a getter
        /// with no setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldDonateTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GoldDonateTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DiamondDonateTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DiamondDonateTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UltraDonateTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UltraDonateTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FastFightTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.FastFightTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MeltenTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MeltenTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// GuildRefreshPrice is read-only from Lua, since no setter is registered for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GuildRefreshPrice(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GuildRefreshPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// GuildDailyTimes is read-only from Lua as well.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GuildDailyTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GuildDailyTimes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GuildTaskKeys(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Pushed through the translator as an object, not as a number. Lua gets the
                // collection object itself, not a Lua table built from its elements.
                translator.Push(L, gen_to_be_invoked.GuildTaskKeys);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentGuildTaskDic(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Pushed as an object through the translator. Lua code reaches the entries through
                // the dictionary object's own members, not as a plain Lua table.
                translator.Push(L, gen_to_be_invoked.CurrentGuildTaskDic);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FinishedGuildTaskList(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Pushed as an object through the translator, like the other two collection
                // getters.
                translator.Push(L, gen_to_be_invoked.FinishedGuildTaskList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter callbacks take the receiver from slot 1 and the new value from slot 2. They push
        /// nothing and return 0, so a Lua assignment produces no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MonsterKillNum(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Slot 2 is read with xlua_tointeger. This wrapper does no range or type check
                // before the assignment, so any limits must be enforced by the manager.
                gen_to_be_invoked.MonsterKillNum = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GuildBossChallengeTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Same integer conversion from slot 2 as MonsterKillNum, with no check before the
                // value is stored.
                gen_to_be_invoked.GuildBossChallengeTimes = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BlueGeniusTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BlueGeniusTimes = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PurpleGeniusTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PurpleGeniusTimes = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GoldGeniusTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GoldGeniusTimes = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FastFightTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FastFightTimes = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MeltenTimes(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Same integer conversion from slot 2, assigned directly to the manager's
                // property.
                gen_to_be_invoked.MeltenTimes = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GuildTaskKeys(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Slot 2 must convert to the BouncyCastle HashSet type named here, not to
                // System.Collections.Generic.HashSet. If it becomes any other type, the cast
                // throws and the catch reports a Lua error.
                gen_to_be_invoked.GuildTaskKeys = (Org.BouncyCastle.Utilities.Collections.HashSet)translator.GetObject(L, 2, typeof(Org.BouncyCastle.Utilities.Collections.HashSet));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentGuildTaskDic(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Assigns a whole new Dictionary<int, GuildTaskInfo> to the manager, replacing the
                // previous reference rather than merging entries into it.
                gen_to_be_invoked.CurrentGuildTaskDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.GuildTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.GuildTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FinishedGuildTaskList(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GuildTaskManager gen_to_be_invoked = (IxdeZo.Data.GuildTaskManager)translator.FastGetCSObj(L, 1);
                // Replaces the manager's List<GuildTaskInfo> reference with the object converted
                // from slot 2. A value that is not such a list makes the cast throw, which is
                // reported as a Lua error.
                gen_to_be_invoked.FinishedGuildTaskList = (System.Collections.Generic.List<IxdeZo.Data.GuildTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GuildTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
