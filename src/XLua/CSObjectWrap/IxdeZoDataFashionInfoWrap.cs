/*
 * Connects FashionInfo to Lua through xLua. __Register fills the object tables with callbacks and
 * then sets up the class table whose call leads to __CreateInstance. Each callback looks up the
 * translator for the Lua state, takes the instance from stack index 1, calls the C# member, and
 * pushes the result with a pusher chosen by type: integer, string, boolean, a dedicated enum
 * pusher, or the translator's generic push. Exceptions are caught and raised as Lua errors
 * carrying the exception text, and the return value of each callback is the number of values it
 * left for Lua.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for IxdeZo.Data.FashionInfo. It exposes four methods and fourteen readable
    /// members, and its constructor takes exactly one FashionData.
    /// </summary>
    public class IxdeZoDataFashionInfoWrap
    {
        public IxdeZoDataFashionInfoWrap()
        {
        }
		
        public static void __Register(IntPtr L)
        {
            // The translator for this Lua state is looked up from L on every call, both here and
            // in each callback.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.FashionInfo);
            // The 4, 14 and 1 equal the numbers of method, getter and setter registrations below;
            // keep them in step with those calls when members change.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 14, 1, -1);
            
			// Index -3 addresses the method table that BeginObjectRegister left on the stack; -2
			// and -1 address the getter and setter tables.
			Utils.RegisterFunc(L, -3, "GetCopy", _m_GetCopy);
			Utils.RegisterFunc(L, -3, "GetSaveData", _m_GetSaveData);
			Utils.RegisterFunc(L, -3, "OnEquiped", _m_OnEquiped);
			Utils.RegisterFunc(L, -3, "OnGetOff", _m_OnGetOff);
			
			Utils.RegisterFunc(L, -2, "FasionId", _g_get_FasionId);
            Utils.RegisterFunc(L, -2, "MatchedType", _g_get_MatchedType);
            Utils.RegisterFunc(L, -2, "PosId", _g_get_PosId);
            Utils.RegisterFunc(L, -2, "RewardId", _g_get_RewardId);
            Utils.RegisterFunc(L, -2, "FaPosition", _g_get_FaPosition);
            Utils.RegisterFunc(L, -2, "Des", _g_get_Des);
            Utils.RegisterFunc(L, -2, "FaName", _g_get_FaName);
            Utils.RegisterFunc(L, -2, "Price", _g_get_Price);
            Utils.RegisterFunc(L, -2, "IsEquiped", _g_get_IsEquiped);
            Utils.RegisterFunc(L, -2, "IsNew", _g_get_IsNew);
            Utils.RegisterFunc(L, -2, "MatchCurHero", _g_get_MatchCurHero);
            Utils.RegisterFunc(L, -2, "BonusDamageType", _g_get_BonusDamageType);
            Utils.RegisterFunc(L, -2, "Weight", _g_get_Weight);
            Utils.RegisterFunc(L, -2, "BonusDic", _g_get_BonusDic);
			
			// BonusDic is the only name registered at -1, so no other member of FashionInfo has a
			// setter reachable from Lua.
			Utils.RegisterFunc(L, -1, "BonusDic", _s_set_BonusDic);
            
			
			// Every optional hook is null, so lookups on an instance resolve only through the
			// names registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets one field, UnderlyingSystemType at -4, and no static getters or
		    // setters; calling the class table runs __CreateInstance.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.FashionInfo));
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            try {
                // A top of 2 means the class table at index 1 plus one argument. Assignable checks
                // that the argument can become a FashionData before GetObject converts it, so a
                // wrong type or argument count falls through to the invalid-arguments error
                // instead of throwing from the conversion.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.FashionData>(L, 2))
                {
                    IxdeZo.Data.FashionData _fashionData = (IxdeZo.Data.FashionData)translator.GetObject(L, 2, typeof(IxdeZo.Data.FashionData));
                    
                    IxdeZo.Data.FashionInfo gen_ret = new IxdeZo.Data.FashionInfo(_fashionData);
                    // The new object is pushed for Lua, and 1 is returned as the single result.
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // An exception thrown inside the FashionInfo constructor surfaces here as a Lua
                // error with its text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count or type check fails; in that case Lua sees this message
            // instead of exception text.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FashionInfo constructor!");
            
        }
        
		
        
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetCopy(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        
            try {
                // Lua calls the methods with colon syntax, so the FashionInfo is at index 1; none
                // of the four methods reads a further argument, and extra ones are ignored.
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
                
				{
					
						// The FashionInfo that GetCopy returns goes through the translator's
						// generic push as one result.
						IxdeZo.Data.FashionInfo gen_ret = gen_to_be_invoked.GetCopy(  );
						translator.Push(L, gen_ret);
					
					
					
					return 1;
				}
				
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetSaveData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
                
				{
					
						// The FashionSaveData result from GetSaveData is likewise pushed through
						// the translator and counted as one result.
						IxdeZo.Data.FashionSaveData gen_ret = gen_to_be_invoked.GetSaveData(  );
						translator.Push(L, gen_ret);
					
					
					
					return 1;
				}
				
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnEquiped(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
                
				{
					
					// OnEquiped, and OnGetOff below, push nothing and return 0, so from Lua they
					// yield no values.
					gen_to_be_invoked.OnEquiped(  );
					
					
					
					return 0;
				}
				
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnGetOff(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
                
				{
					
					gen_to_be_invoked.OnGetOff(  );
					
					
					
					return 0;
				}
				
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_FasionId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                // The integer members FasionId, PosId, RewardId and Weight are pushed with
                // xlua_pushinteger directly, without the translator.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.FasionId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The count is returned after the try, so it is reached only when the read and push
            // succeeded; on failure the catch returns the luaL_error result instead.
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MatchedType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                // MatchedType uses the translator's dedicated pusher for MatchedHeroType instead
                // of the generic Push; FaPosition below does the same with the FashionPos pusher.
                translator.PushIxdeZoDataMatchedHeroType(L, gen_to_be_invoked.MatchedType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PosId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PosId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RewardId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RewardId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_FaPosition(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                translator.PushIxdeZoDataFashionPos(L, gen_to_be_invoked.FaPosition);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Des(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                // Des and FaName are strings pushed with lua_pushstring; each access reads the C#
                // member again, so Lua sees its value at the time of the read.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Des);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_FaName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.FaName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Price(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                // Price and BonusDamageType have no dedicated pusher in this wrapper and go
                // through the translator's generic Push.
                translator.Push(L, gen_to_be_invoked.Price);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsEquiped(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                // The flags IsEquiped, IsNew and MatchCurHero become Lua booleans through
                // lua_pushboolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsEquiped);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsNew(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsNew);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MatchCurHero(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.MatchCurHero);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_BonusDamageType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                translator.Push(L, gen_to_be_invoked.BonusDamageType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Weight(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Weight);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_BonusDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
            
                // BonusDic is pushed through the translator; together with the setter below, it is
                // the one member Lua can both read and replace.
                translator.Push(L, gen_to_be_invoked.BonusDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_BonusDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionInfo gen_to_be_invoked = (IxdeZo.Data.FashionInfo)translator.FastGetCSObj(L, 1);
                // The assigned value must convert to Dictionary<SLAttri, float>; any other object
                // makes the explicit cast throw InvalidCastException, the catch reports it as a
                // Lua error, and BonusDic keeps its old value because the assignment never runs.
                gen_to_be_invoked.BonusDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.SLAttri, float>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.SLAttri, float>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment yields no Lua values.
            return 0;
        }
        
		
		
		
		
    }
}
