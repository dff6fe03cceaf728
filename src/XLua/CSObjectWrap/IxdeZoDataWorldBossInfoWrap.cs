/*
 * Exposes IxdeZo.Data.WorldBossInfo to Lua through xLua as a read-only view. __Register binds one
 * method and ten property getters with no setters, and calling the class table builds an instance
 * from a WorldBossData. Each callback finds the ObjectTranslator for the Lua state and takes the
 * WorldBossInfo from stack slot 1. It then reads or calls the C# member, pushes the result and
 * returns the number of values pushed. Any C# exception is raised in Lua as an error holding the
 * exception text.
 */
using XLua;
using IxdeZo.Data;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static callbacks only, with no state of their own, so every value Lua sees is read from the
    /// WorldBossInfo at call time.
    /// </summary>
    public class IxdeZoDataWorldBossInfoWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.WorldBossInfo);
			// The size hints 0, 1, 10, 0 match the registrations below: no metamethods, the single
			// GetWorldBoss method, ten getters and no setters. Lua code therefore has no setter to
			// reach when assigning any of these fields.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 10, 0, -1);

			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWorldBoss", _m_GetWorldBoss);


			// Getter names are the Lua keys; for example, info.LevelID runs _g_get_LevelID with
			// info in slot 1.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LevelID", _g_get_LevelID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossIDInAllList", _g_get_BossIDInAllList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossLevel", _g_get_BossLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeType1", _g_get_PrizeType1);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeValue1", _g_get_PrizeValue1);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeID1", _g_get_PrizeID1);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeType2", _g_get_PrizeType2);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeValue2", _g_get_PrizeValue2);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PrizeID2", _g_get_PrizeID2);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UltraID", _g_get_UltraID);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // One class field, UnderlyingSystemType, and no static accessors; __CreateInstance
            // answers calls to the class table.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.WorldBossInfo));
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Slot 1 is the class table itself, so the constructor accepts exactly one argument.
        /// WorldBossInfo(data) builds an instance when the stack height is 2 and slot 2 is
        /// assignable to WorldBossData. WorldBossInfo() with height 1, or an argument of another
        /// type, reaches the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.WorldBossData>(L, 2))
                {
                    IxdeZo.Data.WorldBossData _worldBossData = (IxdeZo.Data.WorldBossData)translator.GetObject(L, 2, typeof(IxdeZo.Data.WorldBossData));
                    
                    IxdeZo.Data.WorldBossInfo gen_ret = new IxdeZo.Data.WorldBossInfo(_worldBossData);
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.WorldBossInfo constructor!");
            
        }
        
		
        
		
        
        
        
		/// <summary>
		/// Calls GetWorldBoss on the instance in slot 1 and pushes the MonsterInfo it returns. It
		/// returns 1 so Lua receives exactly one value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetWorldBoss(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    IxdeZo.Data.MonsterInfo gen_ret = gen_to_be_invoked.GetWorldBoss(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		/// <summary>
		/// Integer fields go through xlua_pushinteger and reach Lua as integers; LevelID,
		/// BossIDInAllList, BossLevel, PrizeID1, PrizeID2 and UltraID all take this path.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LevelID(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LevelID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BossIDInAllList(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BossIDInAllList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BossLevel(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BossLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PrizeType1(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                // PrizeType1 and PrizeType2 are pushed as Lua strings with lua_pushstring.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PrizeType1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PrizeValue1(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                // PrizeValue1 and PrizeValue2 go through the translator's general Push, which
                // picks the Lua form from the value's C# type.
                translator.Push(L, gen_to_be_invoked.PrizeValue1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PrizeID1(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PrizeID1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PrizeType2(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PrizeType2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PrizeValue2(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PrizeValue2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PrizeID2(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PrizeID2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UltraID(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.WorldBossInfo gen_to_be_invoked = (IxdeZo.Data.WorldBossInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UltraID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        
        
		
		
		
		
    }
}
