/*
 * Exposes IxdeZo.Data.WeeklyActivityManager to Lua through xLua. __Register fills the type's
 * method, getter and setter tables and its class table. Each static callback below reads its
 * receiver and arguments off the Lua stack, calls the matching C# member and pushes any result
 * back. Every callback looks up the ObjectTranslator bound to the given Lua state and expects the
 * manager instance in stack slot 1. Any C# exception is turned into a Lua error carrying the
 * exception text. The callbacks keep no state of their own, and Lua can create an instance only by
 * calling the class with no arguments.
 */
using XLua;
using IxdeZo.Data;
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and is never instantiated. __Register must run for a Lua state
    /// before Lua code in that state can reach these members.
    /// </summary>
    public class IxdeZoDataWeeklyActivityManagerWrap 
    {
        /// <summary>
        /// Builds the Lua view of the type in two phases: object members first, then the class
        /// table. Each Begin call leaves tables on the Lua stack that RegisterFunc writes into and
        /// the matching End call consumes, so the Begin/End pairs must stay in this order.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.WeeklyActivityManager);
			// The 0, 8, 5, 4 are size hints for metamethods, methods, getters and setters. They
			// match the eight methods, five getters and four setters registered below, so keep
			// them in step when adding or removing a registration.
			Utils.BeginObjectRegister(type, L, translator, 0, 8, 5, 4, -1);

			
			// Each string is the key Lua code uses, as in manager:InitLocalData(). The colon form
			// places the manager in slot 1, where every callback looks for it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoResetWeeklyTask", _m_GoResetWeeklyTask);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveTask", _m_ReceiveTask);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);


			// HasNewWeeklyTask has a getter but no setter, so Lua can read it but not assign it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasNewWeeklyTask", _g_get_HasNewWeeklyTask);

			Utils.RegisterFunc(L, Utils.GETTER_IDX, "WeeklyActivityVersion", _g_get_WeeklyActivityVersion);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllWeeklyTaskInfo", _g_get_AllWeeklyTaskInfo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentWeeklyTaskList", _g_get_CurrentWeeklyTaskList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "WeeklyActivityKeys", _g_get_WeeklyActivityKeys);

			// Setters exist for the four writable properties. Each one receives the object in slot
			// 1 and the new value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "WeeklyActivityVersion", _s_set_WeeklyActivityVersion);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllWeeklyTaskInfo", _s_set_AllWeeklyTaskInfo);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentWeeklyTaskList", _s_set_CurrentWeeklyTaskList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "WeeklyActivityKeys", _s_set_WeeklyActivityKeys);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // The class table gets one field, the UnderlyingSystemType below, and no static
            // getters or setters. __CreateInstance is what runs when Lua calls the class table.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			// Lets Lua code fetch the System.Type of the manager from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.WeeklyActivityManager));
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// When Lua calls the class table, the table itself arrives in slot 1. A stack height of 1
        /// therefore means no constructor arguments, and the parameterless constructor runs. Any
        /// other count falls through to the invalid-arguments error; for example,
        /// WeeklyActivityManager(5) gives height 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.WeeklyActivityManager gen_ret = new IxdeZo.Data.WeeklyActivityManager();
					// Push hands the new manager to Lua, and returning 1 tells Lua that one value
					// was returned.
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // The exception's ToString text, stack trace included, is raised as a Lua error
                // instead of letting the exception cross back into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.WeeklyActivityManager constructor!");
            
        }
        
		
        
		
        
        
        
		/// <summary>
		/// Calls InitLocalData with no arguments beyond the receiver and returns 0 because nothing
		/// is pushed. InitNewHeroData, InitEventListener, GoResetWeeklyTask, Save and Load follow
		/// the same shape.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // FastGetCSObj reads the object in slot 1. Calling with a dot instead of a colon
                // leaves the wrong value there, so the cast or the null call throws, and the catch
                // reports it as a Lua error.
                IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GoResetWeeklyTask(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    gen_to_be_invoked.GoResetWeeklyTask(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ReceiveTask(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                // The task comes from slot 2, as in manager:ReceiveTask(task), and the translator
                // converts it to BaseTaskInfo before the call.
                IxdeZo.Data.BaseTaskInfo _task = (IxdeZo.Data.BaseTaskInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.BaseTaskInfo));
                
                {
                    gen_to_be_invoked.ReceiveTask( _task );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Save(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Load(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    gen_to_be_invoked.Load(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadFromServer(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                // The payload in slot 2 is converted to LitJson.JsonData by type before
                // LoadFromServer receives it.
                LitJson.JsonData _jd = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                {
                    gen_to_be_invoked.LoadFromServer( _jd );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		/// <summary>
		/// Each getter pushes one value and returns 1. HasNewWeeklyTask arrives in Lua as a
		/// boolean, and WeeklyActivityVersion arrives as an integer.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HasNewWeeklyTask(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNewWeeklyTask);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_WeeklyActivityVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.WeeklyActivityVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllWeeklyTaskInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                // The two lists and the key set are pushed through the translator as C# objects
                // rather than built into Lua tables here.
                translator.Push(L, gen_to_be_invoked.AllWeeklyTaskInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentWeeklyTaskList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentWeeklyTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_WeeklyActivityKeys(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.WeeklyActivityKeys);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		/// <summary>
		/// xlua_tointeger reads slot 2 as an integer, so manager.WeeklyActivityVersion = 3 stores
		/// 3.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_WeeklyActivityVersion(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.WeeklyActivityVersion = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllWeeklyTaskInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted to List<WeeklyActivityInfo> and replaces the
                // whole property; this setter never edits single entries.
                gen_to_be_invoked.AllWeeklyTaskInfo = (System.Collections.Generic.List<IxdeZo.Data.WeeklyActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.WeeklyActivityInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentWeeklyTaskList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                // Same rule as AllWeeklyTaskInfo: the whole CurrentWeeklyTaskList is replaced by
                // the converted list from slot 2.
                gen_to_be_invoked.CurrentWeeklyTaskList = (System.Collections.Generic.List<IxdeZo.Data.WeeklyActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.WeeklyActivityInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_WeeklyActivityKeys(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WeeklyActivityManager gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityManager)translator.FastGetCSObj(L, 1);
                // The value must convert to the BouncyCastle HashSet type named here, not to
                // System.Collections.Generic.HashSet.
                gen_to_be_invoked.WeeklyActivityKeys = (Org.BouncyCastle.Utilities.Collections.HashSet)translator.GetObject(L, 2, typeof(Org.BouncyCastle.Utilities.Collections.HashSet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
