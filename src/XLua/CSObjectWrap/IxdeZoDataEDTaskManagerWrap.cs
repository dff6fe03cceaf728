/*
 * Exposes EDTaskManager to Lua scripts through xLua. __Register fills the instance metatable with
 * 12 method callbacks, 14 property getters and 10 property setters, then builds a class table
 * whose constructor is __CreateInstance. Each callback finds the ObjectTranslator for the calling
 * Lua state, takes the target EDTaskManager from stack index 1, reads any further argument from
 * index 2 or 3, calls the matching member, and returns how many values it pushed. A C# exception
 * thrown inside a callback's try block is caught and raised in Lua as an error carrying the
 * exception's text.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.Collections;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for IxdeZo.Data.EDTaskManager. Each callback reads its arguments from the Lua
    /// stack and returns how many values it pushed back.
    /// </summary>
    public class IxdeZoDataEDTaskManagerWrap 
    {
        /// <summary>
        /// Called with the Lua state being set up; it runs the object half of the registration
        /// first (Begin, members, End) and then the class half (Begin, fields, End), and each Begin
        /// is paired with its End on the same type and translator.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up by L, so the registration and every later callback use
			// the translator that belongs to this Lua state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The same Type value keys both the instance metatable and the class table, tying
			// objects pushed later by translator.Push to the members registered here.
			System.Type type = typeof(IxdeZo.Data.EDTaskManager);
			// The 12, 14 and 10 passed here equal the number of METHOD_IDX, GETTER_IDX and
			// SETTER_IDX registrations below, counted case by case.
			Utils.BeginObjectRegister(type, L, translator, 0, 12, 14, 10, -1);
			
			// Methods are registered as instance members, so Lua calls them with colon syntax, as
			// in obj:RefreshData(), which places obj at stack index 1 where each _m_ callback
			// reads it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DataEventHandler", _m_DataEventHandler);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshData", _m_RefreshData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveTask", _m_ReceiveTask);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveTaskForServer", _m_ReceiveTaskForServer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SortTaskList", _m_SortTaskList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshDailyTask", _m_RefreshDailyTask);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadServerSaveData", _m_LoadServerSaveData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
			
			// Fourteen getters are registered; DailyAvailableNum, AchievementAvailableNum,
			// CurrentSortedDailyTaskList and CurrentSortedAchievementTaskList appear only here and
			// have no matching setter below.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyAvailableNum", _g_get_DailyAvailableNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AchievementAvailableNum", _g_get_AchievementAvailableNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalLiveness", _g_get_TotalLiveness);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentSortedDailyTaskList", _g_get_CurrentSortedDailyTaskList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentSortedAchievementTaskList", _g_get_CurrentSortedAchievementTaskList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NewFinishTask", _g_get_NewFinishTask);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DailyTaskKeys", _g_get_DailyTaskKeys);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AchievementKeys", _g_get_AchievementKeys);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllDailyTaskInfo", _g_get_AllDailyTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllAchieveMentTaskInfo", _g_get_AllAchieveMentTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllChestTaskInfo", _g_get_AllChestTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentDailyTaskList", _g_get_CurrentDailyTaskList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentAchivementTaskInfo", _g_get_CurrentAchivementTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentChestTaskList", _g_get_CurrentChestTaskList);
            
			// Each setter reads the object from index 1 and the new value from index 2, following
			// xLua's convention for property assignment from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalLiveness", _s_set_TotalLiveness);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NewFinishTask", _s_set_NewFinishTask);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DailyTaskKeys", _s_set_DailyTaskKeys);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AchievementKeys", _s_set_AchievementKeys);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllDailyTaskInfo", _s_set_AllDailyTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllAchieveMentTaskInfo", _s_set_AllAchieveMentTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllChestTaskInfo", _s_set_AllChestTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentDailyTaskList", _s_set_CurrentDailyTaskList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentAchivementTaskInfo", _s_set_CurrentAchivementTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentChestTaskList", _s_set_CurrentChestTaskList);
            
			
			// Closes the instance metatable; the null arguments mean no extra indexer or base-type
			// handlers are supplied beyond the member tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Starts the class table with __CreateInstance as its constructor, one class field,
		    // and no static getters or setters, because the type exposes no static members through
		    // this binding.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            // The single class field gives Lua the System.Type of EDTaskManager under the name
            // UnderlyingSystemType.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			// Finishes the class table so Lua code can reach the constructor and the
			// UnderlyingSystemType field.
			Utils.EndClassRegister(type, L, translator);
        }
        
		/// <summary>
		/// The attribute marks the static method as a native callback, which AOT platforms need in
		/// order to hand a managed method to native Lua code.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			// Lookup by L, so a constructor call from any registered state uses that state's
			// translator.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// When Lua calls the class, the class table itself sits at index 1, so a call with
				// no arguments leaves exactly 1 value; a call with one argument leaves 2, skips
				// this branch and reaches the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					// Only the parameterless constructor is reachable from Lua.
					IxdeZo.Data.EDTaskManager gen_ret = new IxdeZo.Data.EDTaskManager();
					// Push hands the new object to Lua as a value bound to the metatable built in
					// __Register, and the return of 1 tells Lua one result is on the stack.
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception from the constructor is turned into a Lua error; concatenating the
				// exception uses its ToString, so the message includes the exception type and
				// stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count isn't 1, so Lua gets an error instead of an
            // object.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EDTaskManager constructor!");
            
        }
        
		
        /// <summary>
        /// Binds DataEventHandler(string, Hashtable): Lua passes the object, an event name and a
        /// table-like argument, and nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DataEventHandler(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // FastGetCSObj fetches the object at index 1; a value of another type makes the
                // cast throw, which the catch below reports as a Lua error.
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    // The event name comes from index 2; lua_tostring gives the string form of a
                    // Lua string or number argument.
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    // Whatever the translator produces for index 3 is cast to Hashtable, so an
                    // object of another type throws InvalidCastException and ends as a Lua error
                    // instead of reaching the handler.
                    System.Collections.Hashtable _eventTable = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    gen_to_be_invoked.DataEventHandler( _eventName, _eventTable );
                    
                    
                    
                    // Returning 0 means the Lua caller receives no values from this call.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                // Exceptions thrown by DataEventHandler itself also land here, so Lua sees them as
                // errors with the full exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds the parameterless RefreshData; only the object at index 1 is read, and any extra
        /// Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                
                // Nothing is pushed, so all effects of RefreshData remain inside the manager
                // object.
                gen_to_be_invoked.RefreshData(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                // A failure inside RefreshData is reported to Lua as an error instead of a silent
                // return.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds ReceiveTask, taking one BaseTaskInfo from index 2 and returning nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReceiveTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    // The argument is cast to BaseTaskInfo, so a derived task info object passes
                    // the cast, while an unrelated object throws and becomes a Lua error.
                    IxdeZo.Data.BaseTaskInfo _taskInfo = (IxdeZo.Data.BaseTaskInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.BaseTaskInfo));
                    
                    gen_to_be_invoked.ReceiveTask( _taskInfo );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                // Errors from both the argument cast and ReceiveTask end up here.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds ReceiveTaskForServer; it has the same argument layout as ReceiveTask, object at
        /// index 1 and a BaseTaskInfo at index 2, but calls the separate C# method.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReceiveTaskForServer(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    // Same cast rule as in _m_ReceiveTask: the value at index 2 must be a
                    // BaseTaskInfo or a subclass of it.
                    IxdeZo.Data.BaseTaskInfo _taskInfo = (IxdeZo.Data.BaseTaskInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.BaseTaskInfo));
                    
                    gen_to_be_invoked.ReceiveTaskForServer( _taskInfo );
                    
                    
                    
                    // No result goes back to Lua; any outcome has to be read later through the
                    // getters.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds the parameterless InitNewHeroData; only index 1 is used.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                
                // Exceptions raised during InitNewHeroData go to the catch below and appear in Lua
                // as errors.
                gen_to_be_invoked.InitNewHeroData(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds SortTaskList, which takes a List of BaseTaskInfo from index 2; because 0 is
        /// returned, Lua gets no sorted list back from this call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SortTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    // The value at index 2 must resolve to exactly List<BaseTaskInfo>; a List of
                    // DailyTaskInfo, such as the one returned by the CurrentDailyTaskList getter,
                    // is a different type, so the cast throws and the call ends as a Lua error.
                    System.Collections.Generic.List<IxdeZo.Data.BaseTaskInfo> _oldList = (System.Collections.Generic.List<IxdeZo.Data.BaseTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.BaseTaskInfo>));
                    
                    gen_to_be_invoked.SortTaskList( _oldList );
                    
                    
                    
                    // Any reordering done by SortTaskList is visible only through the list object
                    // passed in or through the manager's state, since nothing is pushed.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds the parameterless InitLocalData; only the object at index 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                
                // Any exception here goes to the catch below and is returned to Lua as an error.
                gen_to_be_invoked.InitLocalData(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds the parameterless InitEventListener; only the object at index 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                
                // Errors during InitEventListener appear in Lua as errors, with no partial result
                // pushed.
                gen_to_be_invoked.InitEventListener(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds RefreshDailyTask, which takes a LitJson JsonData from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshDailyTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    // The translator result for index 2 is cast to JsonData; an object of another
                    // type throws InvalidCastException and becomes a Lua error.
                    LitJson.JsonData _jsonData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.RefreshDailyTask( _jsonData );
                    
                    
                    
                    // Returns nothing; refreshed daily state is read afterwards through getters
                    // such as CurrentDailyTaskList.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds the parameterless Save; only the object at index 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                
                // An exception thrown by Save reaches Lua as an error, so a Lua caller can tell a
                // failed save from a completed one.
                gen_to_be_invoked.Save(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds LoadServerSaveData, which takes a LitJson JsonData from index 2, in the same
        /// layout as RefreshDailyTask.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadServerSaveData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    // Same cast rule as RefreshDailyTask: the value at index 2 must be a JsonData
                    // instance.
                    LitJson.JsonData _jsonData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadServerSaveData( _jsonData );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binds the parameterless Load, as distinct from LoadServerSaveData, which takes JsonData.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Load(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EDTaskManager gen_to_be_invoked = (IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1);
                
                // Exceptions from Load are turned into Lua errors by the catch below.
                gen_to_be_invoked.Load(  );
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        /// <summary>
        /// Getter for DailyAvailableNum; xlua_pushinteger pushes the value as a Lua integer, and 1
        /// is returned for that single value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DailyAvailableNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaAPI.xlua_pushinteger(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).DailyAvailableNum);
            } catch(System.Exception gen_e) {
                // If the object at index 1 has the wrong type, or the property throws, Lua gets an
                // error and no value.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for AchievementAvailableNum, pushed as a Lua integer in the same way as
        /// DailyAvailableNum; neither has a setter registered.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AchievementAvailableNum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaAPI.xlua_pushinteger(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).AchievementAvailableNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for TotalLiveness, pushed as a Lua integer; unlike the two counters above, it
        /// also has the setter _s_set_TotalLiveness.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TotalLiveness(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaAPI.xlua_pushinteger(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).TotalLiveness);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for CurrentSortedDailyTaskList; translator.Push hands the list object to Lua
        /// instead of an integer or boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentSortedDailyTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // With no setter registered, Lua can read this list but cannot assign a new one
                // through the binding.
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).CurrentSortedDailyTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for CurrentSortedAchievementTaskList, pushed through the translator; it is also
        /// read-only here because no setter is registered.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentSortedAchievementTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).CurrentSortedAchievementTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for NewFinishTask, pushed as a Lua boolean by lua_pushboolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NewFinishTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LuaAPI.lua_pushboolean(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).NewFinishTask);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for DailyTaskKeys; the value is pushed through the translator, and its setter
        /// expects the BouncyCastle HashSet type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DailyTaskKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).DailyTaskKeys);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for AchievementKeys, pushed through the translator; it is paired with
        /// _s_set_AchievementKeys.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AchievementKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).AchievementKeys);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for AllDailyTaskInfo, a List of DailyTaskInfo pushed through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllDailyTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).AllDailyTaskInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for AllAchieveMentTaskInfo, a List of AchievementTaskInfo pushed through the
        /// translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllAchieveMentTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).AllAchieveMentTaskInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for AllChestTaskInfo, a List of ChestTaskInfo pushed through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllChestTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).AllChestTaskInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for CurrentDailyTaskList; both it and AllDailyTaskInfo carry List of
        /// DailyTaskInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentDailyTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).CurrentDailyTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for CurrentAchivementTaskInfo, a List of AchievementTaskInfo despite its singular
        /// name.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentAchivementTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).CurrentAchivementTaskInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for CurrentChestTaskList, a List of ChestTaskInfo and the last of the 14
        /// registered getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentChestTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).CurrentChestTaskList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter for TotalLiveness; the new value is read from index 2 with xlua_tointeger, and 0
        /// is returned because assignment yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TotalLiveness(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).TotalLiveness = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for NewFinishTask; lua_toboolean follows Lua truth rules, so nil and false store
        /// false, while anything else, including the number 0 or an empty string, stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NewFinishTask(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).NewFinishTask = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for DailyTaskKeys; the value at index 2 must be an
        /// Org.BouncyCastle.Utilities.Collections.HashSet, and any other object type makes the cast
        /// throw and become a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DailyTaskKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).DailyTaskKeys = (Org.BouncyCastle.Utilities.Collections.HashSet)translator.GetObject(L, 2, typeof(Org.BouncyCastle.Utilities.Collections.HashSet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for AchievementKeys, with the same BouncyCastle HashSet cast rule as
        /// DailyTaskKeys.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AchievementKeys(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).AchievementKeys = (Org.BouncyCastle.Utilities.Collections.HashSet)translator.GetObject(L, 2, typeof(Org.BouncyCastle.Utilities.Collections.HashSet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for AllDailyTaskInfo; the value at index 2 must be a List of DailyTaskInfo, so a
        /// List of BaseTaskInfo fails the cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllDailyTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).AllDailyTaskInfo = (System.Collections.Generic.List<IxdeZo.Data.DailyTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.DailyTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for AllAchieveMentTaskInfo; the value at index 2 must be a List of
        /// AchievementTaskInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllAchieveMentTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).AllAchieveMentTaskInfo = (System.Collections.Generic.List<IxdeZo.Data.AchievementTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.AchievementTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for AllChestTaskInfo; the value at index 2 must be a List of ChestTaskInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllChestTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).AllChestTaskInfo = (System.Collections.Generic.List<IxdeZo.Data.ChestTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ChestTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for CurrentDailyTaskList; it assigns the object produced by the translator, and a
        /// mismatched type throws before the property changes.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentDailyTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).CurrentDailyTaskList = (System.Collections.Generic.List<IxdeZo.Data.DailyTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.DailyTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for CurrentAchivementTaskInfo; the value at index 2 must be a List of
        /// AchievementTaskInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentAchivementTaskInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).CurrentAchivementTaskInfo = (System.Collections.Generic.List<IxdeZo.Data.AchievementTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.AchievementTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for CurrentChestTaskList, the last of the 10 setters; the value at index 2 must
        /// be a List of ChestTaskInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentChestTaskList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ((IxdeZo.Data.EDTaskManager)translator.FastGetCSObj(L, 1)).CurrentChestTaskList = (System.Collections.Generic.List<IxdeZo.Data.ChestTaskInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.ChestTaskInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because a property assignment leaves no values on the Lua stack.
            return 0;
        }
        
    }
}
