/*
 * Exposes the game data type IxdeZo.Data.GuildBossInfo to Lua scripts through xLua. __Register
 * builds the instance metatable and the class table. The instance metatable gets one method
 * (GetGuildBoss), fourteen read-only property getters, and one setter for FashionData. The class
 * table gets a constructor and an UnderlyingSystemType entry. Every callback looks up the
 * ObjectTranslator for the current Lua state, reads the target object from stack slot 1, and turns
 * any C# exception into a Lua error.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own, so each call gets its translator
    /// from ObjectTranslatorPool using the Lua state pointer.
    /// </summary>
    public class IxdeZoDataGuildBossInfoWrap 
    {
        /// <summary>
        /// Must run before Lua code can index a GuildBossInfo; everything registered between each
        /// Begin and End call becomes part of that metatable or class table.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 1, 14 and 1 match what follows: no metamethods, one method, fourteen
			// getters and one setter. Adding or removing a registration below without updating
			// these counts would leave the table sizes out of step.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.GuildBossInfo), L, translator, 0, 1, 14, 1, -1);
			
			
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildBoss", _m_GetGuildBoss);
            
			
			
			// Each getter name is the key Lua uses when reading obj.Name. Fields without a
			// registered setter, which is all of them except FashionData, cannot be assigned from
			// Lua through this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LevelID", _g_get_LevelID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BOSSID", _g_get_BOSSID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BOSSLevel", _g_get_BOSSLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeType1", _g_get_PrizeType1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeValue1", _g_get_PrizeValue1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeID1", _g_get_PrizeID1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeType2", _g_get_PrizeType2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeValue2", _g_get_PrizeValue2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeID2", _g_get_PrizeID2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeType3", _g_get_PrizeType3);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeValue3", _g_get_PrizeValue3);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeID3", _g_get_PrizeID3);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UltraID", _g_get_UltraID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FashionData", _g_get_FashionData);
            
			// FashionData is the only writable member, so a Lua assignment such as obj.FashionData
			// = x is routed to _s_set_FashionData.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "FashionData", _s_set_FashionData);
            
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.GuildBossInfo), L, translator, null, null, 
			    null, null, null);

		    // The 1 is the number of class-level fields and matches the single
		    // UnderlyingSystemType entry registered next. __CreateInstance is installed as the
		    // constructor, so calling the class table from Lua creates an instance.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.GuildBossInfo), L, __CreateInstance, 1, 0, 0);
			// Gives Lua scripts the System.Type of GuildBossInfo through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GuildBossInfo));
			
			
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.GuildBossInfo), L, translator);
        }

        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only the single-argument form taking a GuildBossData is accepted. A call with no
				// arguments (top 1), with two arguments (top 3), or with an argument that is not a
				// GuildBossData skips this block and reaches the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.GuildBossData>(L, 2))
				{
					IxdeZo.Data.GuildBossData __cs_arg_0 = (IxdeZo.Data.GuildBossData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildBossData));
					
					var __cl_gen_ret = new IxdeZo.Data.GuildBossInfo(__cs_arg_0);
					translator.Push(L, __cl_gen_ret);
				    
				    // Returning 1 tells Lua that one result, the new wrapped object, was pushed.
				    return 1;
				}
				
			} catch(System.Exception __gen_e) {
				// luaL_error raises a Lua error that carries the exception text, so Lua callers
				// see a constructor failure as an ordinary error.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.GuildBossInfo constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetGuildBoss(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        // If slot 1 does not hold a GuildBossInfo, the cast throws and the catch block
		        // reports it as a Lua error. A null receiver fails in the same way when the method
		        // is called.
		        IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
            
                {
                    
                        IxdeZo.Data.MonsterInfo __cl_gen_ret = __cl_gen_to_be_invoked.GetGuildBoss(  );
                        // The MonsterInfo result is pushed through the translator, so Lua receives
                        // it as a wrapped C# object and not as a plain table.
                        translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
		
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LevelID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                // LevelID is pushed as a Lua integer. The same is done below for BOSSID,
                // BOSSLevel, the PrizeID fields and UltraID.
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.LevelID);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BOSSID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.BOSSID);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BOSSLevel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.BOSSLevel);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeType1(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                // PrizeType1 goes through lua_pushstring, so Lua receives a string value.
                // PrizeType2 and PrizeType3 are pushed the same way.
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.PrizeType1);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeValue1(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                // PrizeValue1 is pushed through the general translator.Push instead of a typed
                // push, so how it appears in Lua depends on how the translator handles its C#
                // type. PrizeValue2 and PrizeValue3 are handled the same way.
                translator.Push(L, __cl_gen_to_be_invoked.PrizeValue1);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeID1(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.PrizeID1);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeType2(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.PrizeType2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeValue2(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.PrizeValue2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeID2(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.PrizeID2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeType3(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.PrizeType3);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeValue3(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.PrizeValue3);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PrizeID3(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.PrizeID3);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UltraID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.UltraID);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FashionData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                // The dictionary is pushed as a C# object reference, so changes made from Lua
                // through that reference act on the dictionary held by this GuildBossInfo.
                translator.Push(L, __cl_gen_to_be_invoked.FashionData);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FashionData(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.GuildBossInfo __cl_gen_to_be_invoked = (IxdeZo.Data.GuildBossInfo)translator.FastGetCSObj(L, 1);
                // The new value comes from slot 2, where Lua places the right-hand side of
                // obj.FashionData = x. It is requested as Dictionary<FashionPos, int>, and the
                // result of GetObject is cast and stored directly. A value that cannot be cast
                // throws, and the error is reported to Lua by the catch below.
                __cl_gen_to_be_invoked.FashionData = (System.Collections.Generic.Dictionary<IxdeZo.Data.FashionPos, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.FashionPos, int>));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Zero results are returned because the setter only changes the C# object.
            return 0;
        }
        
		
		
		
		
    }
}
