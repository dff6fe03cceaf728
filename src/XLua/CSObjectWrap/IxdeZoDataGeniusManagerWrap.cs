/*
 * Connects the C# type IxdeZo.Data.GeniusManager to Lua through xLua. __Register runs against one
 * Lua state and builds two sides. The instance side maps method, getter and setter names to the
 * static callbacks below. The class side makes calling the type table run __CreateInstance. Each
 * callback finds the ObjectTranslator for the state, takes the receiver from stack index 1 and any
 * arguments from later slots, calls the manager, pushes any result and returns how many values it
 * pushed. A C# exception is caught and raised as a Lua error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using System.Collections.Generic;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    /// <summary>
    /// Lua binding for IxdeZo.Data.GeniusManager. It exposes a constructor, nine instance methods
    /// and six read/write properties, and it holds no state of its own.
    /// </summary>
    public class IxdeZoDataGeniusManagerWrap 
    {    
        /// <summary>
        /// Nothing shown here creates this wrapper, and all of its work is done by static members,
        /// so this constructor has nothing to set up.
        /// </summary>
        public IxdeZoDataGeniusManagerWrap()
        {
		}
        
		
        /// <summary>
        /// Registration runs in two phases: the object phase (Begin/EndObjectRegister) for what
        /// instances see, then the class phase (Begin/EndClassRegister) for what the type table
        /// itself sees. Each Begin is closed by its End before the next phase starts, because the
        /// RegisterFunc calls in between use index constants that refer to the tables of the phase
        /// then open.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator belongs to this Lua state, and passing it to every registration call
			// ties the type tables to the same state the callbacks later look up.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 9, 6, 6 match the registrations below: no metamethods, nine methods,
			// six getters and six setters. Adding or removing a registration means changing the
			// matching count here.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.GeniusManager), L, translator, 0, 9, 6, 6, -1);
			
			
			// Each string is the key Lua code uses on an instance, as in
			// mgr:GetCurrentGeniusFightPower(), and maps to the static callback with the same stem
			// further down.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCurrentGeniusFightPower", _m_GetCurrentGeniusFightPower);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGeniusMaxLevel", _m_GetGeniusMaxLevel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGeniusInfoById", _m_GetGeniusInfoById);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGeniusUpgradeNum", _m_GetGeniusUpgradeNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomGenius", _m_GetRandomGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPhysicalFirstGenius", _m_GetPhysicalFirstGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMagicFirstGenius", _m_GetMagicFirstGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTaskData", _m_GetTaskData);
			
			
			// Getters and setters are registered under the same six names, so reading
			// mgr.PhysicalSR runs the _g_ callback and assigning to it runs the _s_ callback.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllGeniusList", _g_get_AllGeniusList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PhysicalSR", _g_get_PhysicalSR);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MagicSR", _g_get_MagicSR);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PhysicalSuperGeniusId", _g_get_PhysicalSuperGeniusId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MagicSuperGeniusId", _g_get_MagicSuperGeniusId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusFightPowerDic", _g_get_GeniusFightPowerDic);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllGeniusList", _s_set_AllGeniusList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PhysicalSR", _s_set_PhysicalSR);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MagicSR", _s_set_MagicSR);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PhysicalSuperGeniusId", _s_set_PhysicalSuperGeniusId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MagicSuperGeniusId", _s_set_MagicSuperGeniusId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GeniusFightPowerDic", _s_set_GeniusFightPowerDic);
            
			
			// Passing null for every trailing argument supplies no extra indexing callbacks, so
			// this wrapper adds only the names registered above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.GeniusManager), L, translator, null, null, 
			    null, null, null);

			// Calling the class table from Lua runs __CreateInstance. The counts 1, 0, 0 match the
			// one class field registered next and the absence of static getters and setters.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.GeniusManager), L, __CreateInstance, 1, 0, 0);
			// Lets Lua code read the System.Type of GeniusManager from the class table, for
			// example to pass to APIs that take a Type.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GeniusManager));
			
			
            Utils.EndClassRegister(typeof(IxdeZo.Data.GeniusManager), L, translator);
        }

        
        /// <summary>
        /// The attribute marks the static method as a callback that native Lua code can invoke,
        /// which ahead-of-time platforms such as IL2CPP need. Every callback below carries it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // The translator is looked up from the state on each call, because the static callback
            // receives only the state pointer.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// When Lua writes GeniusManager(), the called class table is the only value on the
				// stack, so the top is 1. Any extra argument, such as GeniusManager(5) giving a
				// top of 2, skips this branch and reaches the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					IxdeZo.Data.GeniusManager gen_ret = new IxdeZo.Data.GeniusManager();
					// The new manager is pushed as the single result, and the return value 1
					// reports that to Lua.
					translator.Push(L, gen_ret);
					
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// A constructor that throws is reported with the exception text after the "c#
				// exception:" prefix, kept apart from the argument-mismatch message below.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.GeniusManager constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// The single-overload methods share this shape. The receiver from index 1 is cast to
        /// GeniusManager, so an object of another type makes the cast throw, and the catch turns
        /// that into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCurrentGeniusFightPower(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the receiver, so Lua must use colon syntax, as in
            // mgr:GetCurrentGeniusFightPower().
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                
                {
                    int gen_ret = gen_to_be_invoked.GetCurrentGeniusFightPower(  );
                    // The int result becomes a Lua integer, and the return of 1 tells Lua that one
                    // value was pushed.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// InitLocalData has no result, so this callback pushes nothing and returns 0, and Lua sees
        /// the call as returning no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetGeniusMaxLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                
                {
                    // Arguments are read from fixed slots with no count or type check, unlike
                    // GetRandomGenius. In mgr:GetGeniusMaxLevel(3) the 3 sits at index 2.
                    int genid = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.GetGeniusMaxLevel( genid );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetGeniusInfoById(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                
                {
                    int id = LuaAPI.xlua_tointeger(L, 2);
                    
                        // The GeniusInfo found is pushed through the translator, which is how C#
                        // objects reach Lua, and not as a plain number.
                        IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetGeniusInfoById( id );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetGeniusUpgradeNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                
                {
                    // Slot order fixes the meaning: index 2 is the id and index 3 the start level,
                    // so mgr:GetGeniusUpgradeNum(10, 4) calls GetGeniusUpgradeNum(10, 4).
                    int id = LuaAPI.xlua_tointeger(L, 2);
                    int startLevel = LuaAPI.xlua_tointeger(L, 3);
                    
                        int gen_ret = gen_to_be_invoked.GetGeniusUpgradeNum( id, startLevel );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRandomGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            // The stack top includes the receiver: mgr:GetRandomGenius() gives 1, one argument
            // gives 2 and two arguments give 3.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                // Overloads are tried in order. Each needs an exact count and, for its arguments,
                // a Lua number or a value assignable to the C# type. The first match runs and
                // returns.
                if(gen_param_count == 1) 
                {
                    
                        IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetRandomGenius(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // A single argument must be a Lua number, so mgr:GetRandomGenius(7) calls
                // GetRandomGenius(7). A single non-number argument matches no branch and falls
                // through to the error at the end.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int heroID = LuaAPI.xlua_tointeger(L, 2);
                    
                        IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetRandomGenius( heroID );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // With two arguments, (HeroType, number) is tested before (number,
                // GeniusOccupationType). A call that passes both tests takes this branch, so
                // swapping the two if blocks changes which overload runs.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.HeroType>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    // translator.Get converts index 2 into a HeroType only after Assignable has
                    // confirmed that it can.
                    IxdeZo.Data.HeroType heroType;translator.Get(L, 2, out heroType);
                    int level = LuaAPI.xlua_tointeger(L, 3);
                    
                        IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetRandomGenius( heroType, level );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Reached only when the (HeroType, level) test failed for a call with three slots.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<IxdeZo.Data.GeniusOccupationType>(L, 3)) 
                {
                    int heroID = LuaAPI.xlua_tointeger(L, 2);
                    // Here the typed argument is at index 3 and the hero id at index 2, the
                    // reverse of the branch above.
                    IxdeZo.Data.GeniusOccupationType occupationType;translator.Get(L, 3, out occupationType);
                    
                        IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetRandomGenius( heroID, occupationType );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // An exception from inside a matched overload lands here and not at the
                // invalid-arguments message, so the two errors tell a wrong call shape apart from
                // a call that failed.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch matched, such as a string argument or three or more
            // arguments. The message names the method so the Lua caller can see which call was
            // rejected.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.GeniusManager.GetRandomGenius!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPhysicalFirstGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                
                {
                    IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetPhysicalFirstGenius(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMagicFirstGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                
                {
                    // Same shape as GetPhysicalFirstGenius, with only the called method different.
                    IxdeZo.Data.GeniusInfo gen_ret = gen_to_be_invoked.GetMagicFirstGenius(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTaskData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                
                {
                    // The MultiTaskData result goes back to Lua as a pushed C# object.
                    IxdeZo.Data.MultiTaskData gen_ret = gen_to_be_invoked.GetTaskData(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// The getters share one shape: receiver at index 1, property value pushed, and the return
        /// of 1 placed after the try so it runs only when no exception occurred.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllGeniusList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllGeniusList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PhysicalSR(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PhysicalSR);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MagicSR(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MagicSR);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PhysicalSuperGeniusId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PhysicalSuperGeniusId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MagicSuperGeniusId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MagicSuperGeniusId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GeniusFightPowerDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GeniusFightPowerDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// The setters share one shape. For mgr.AllGeniusList = value, Lua passes the instance at
        /// index 1 and the new value at index 2. The callback returns 0 because an assignment
        /// yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllGeniusList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                // GetObject converts index 2 toward the requested list type and the cast checks
                // the result. If the conversion yields another type, the cast throws before the
                // assignment, so the property keeps its old value and Lua gets an error.
                gen_to_be_invoked.AllGeniusList = (System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PhysicalSR(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                // PhysicalSR and MagicSR take a List<RandomObject>, so the value from Lua must
                // convert to that element type and not to GeniusInfo.
                gen_to_be_invoked.PhysicalSR = (System.Collections.Generic.List<RandomObject>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<RandomObject>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MagicSR(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MagicSR = (System.Collections.Generic.List<RandomObject>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<RandomObject>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PhysicalSuperGeniusId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                // The super-genius id properties hold List<int>, so the value at index 2 must
                // convert to a list of ints.
                gen_to_be_invoked.PhysicalSuperGeniusId = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MagicSuperGeniusId(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MagicSuperGeniusId = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GeniusFightPowerDic(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusManager gen_to_be_invoked = (IxdeZo.Data.GeniusManager)translator.FastGetCSObj(L, 1);
                // Key and value are both ObscuredInt, so the Lua value at index 2 must convert to
                // exactly this dictionary type for the cast to succeed.
                gen_to_be_invoked.GeniusFightPowerDic = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
