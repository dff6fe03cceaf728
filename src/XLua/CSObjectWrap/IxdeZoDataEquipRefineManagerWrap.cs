/*
 * Connects EquipRefineManager to Lua through xLua. __Register is run for a Lua state to fill the
 * object tables with method, getter and setter callbacks, then to set up the class table whose
 * call leads to __CreateInstance. Every callback follows one path: it looks up the translator for
 * the state, reads the instance from stack index 1 and any argument from index 2, calls into the
 * manager, pushes any result and returns how many values it pushed. A C# exception is caught and
 * raised in Lua as an error carrying the exception text, so Lua code can trap it with pcall.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for IxdeZo.Data.EquipRefineManager. It exposes four instance methods and a
    /// no-argument constructor, and Lua can read and write all three refine dictionaries.
    /// </summary>
    public class IxdeZoDataEquipRefineManagerWrap
    {
        public IxdeZoDataEquipRefineManagerWrap()
        {
        }
		
        public static void __Register(IntPtr L)
        {
            // The translator converts values between the Lua stack and C# objects; each callback
            // looks it up again from L, so the wrapper serves whichever Lua state made the call.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.EquipRefineManager);
            // The 4, 3 and 3 equal the numbers of method, getter and setter registrations that
            // follow; keep them in step when members are added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 3, 3, -1);
            
			// Index -3 addresses the method table that BeginObjectRegister left on the stack; -2
			// and -1 below address the getter and setter tables.
			Utils.RegisterFunc(L, -3, "SetRefineTableToUseBasedOnCurHero", _m_SetRefineTableToUseBasedOnCurHero);
			Utils.RegisterFunc(L, -3, "GetTableBasedOnHeroType", _m_GetTableBasedOnHeroType);
			Utils.RegisterFunc(L, -3, "GetReachedRefineNum", _m_GetReachedRefineNum);
			Utils.RegisterFunc(L, -3, "InitLocalData", _m_InitLocalData);
			
			Utils.RegisterFunc(L, -2, "RefineAttriDic", _g_get_RefineAttriDic);
            Utils.RegisterFunc(L, -2, "RefineGoldCostDic", _g_get_RefineGoldCostDic);
            Utils.RegisterFunc(L, -2, "RefineRankUpDic", _g_get_RefineRankUpDic);
			
			// Setters receive the instance at index 1 and the value being assigned at index 2.
			Utils.RegisterFunc(L, -1, "RefineAttriDic", _s_set_RefineAttriDic);
            Utils.RegisterFunc(L, -1, "RefineGoldCostDic", _s_set_RefineGoldCostDic);
            Utils.RegisterFunc(L, -1, "RefineRankUpDic", _s_set_RefineRankUpDic);
            
			
			// Every optional hook is passed as null, so Lua lookups on an instance resolve only
			// through the names registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets one field (UnderlyingSystemType, registered at -4 below) and no
		    // static getters or setters; calling the class from Lua runs __CreateInstance.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.EquipRefineManager));
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            try {
                // A call such as EquipRefineManager() leaves only the class table on the stack, so
                // a top of exactly 1 means no user arguments; passing any argument skips this
                // branch and reaches the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.EquipRefineManager gen_ret = new IxdeZo.Data.EquipRefineManager();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // The full exception text is appended, so Lua sees what failed on the C# side
                // rather than only a generic message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EquipRefineManager constructor!");
            
        }
        
		
        
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetRefineTableToUseBasedOnCurHero(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        
            try {
                // The instance must be at index 1, which Lua's colon syntax obj:Method(x)
                // supplies; the heroType argument then sits at index 2.
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
                
                {
                    // The HeroType enum is read through the translator rather than as a plain
                    // integer from the stack.
                    IxdeZo.Data.HeroType _heroType;translator.Get(L, 2, out _heroType);
                    
                        System.Collections.Generic.Dictionary<IxdeZo.Data.RefineKey, IxdeZo.Data.SLAttribute> gen_ret = gen_to_be_invoked.SetRefineTableToUseBasedOnCurHero( _heroType );
                        // The returned dictionary is pushed as one Lua value, and the 1 returned
                        // tells Lua the call produced one result.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTableBasedOnHeroType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
                
                {
                    IxdeZo.Data.HeroType _heroType;translator.Get(L, 2, out _heroType);
                    
                    // This wrapper pushes nothing and returns 0, so the Lua call yields no values.
                    gen_to_be_invoked.GetTableBasedOnHeroType( _heroType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetReachedRefineNum(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
                
                {
                    // The level is read as a plain integer straight from the Lua stack, and the
                    // result goes back with xlua_pushinteger without passing through the
                    // translator.
                    int _level = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.GetReachedRefineNum( _level );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitLocalData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
        
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
                
				{
					
					// Nothing past index 1 is read, so extra Lua arguments are ignored.
					gen_to_be_invoked.InitLocalData(  );
					
					
					
					return 0;
				}
				
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RefineAttriDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
            
                // The getters share one shape: read the instance at index 1, push one value, and
                // return 1 after the try, which is reached only when the read and push succeeded.
                translator.Push(L, gen_to_be_invoked.RefineAttriDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RefineGoldCostDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
            
                translator.Push(L, gen_to_be_invoked.RefineGoldCostDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RefineRankUpDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
            
                translator.Push(L, gen_to_be_invoked.RefineRankUpDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_RefineAttriDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
                // The value must convert to the exact dictionary type; if it is some other object,
                // the explicit cast throws InvalidCastException, the catch reports it as a Lua
                // error, and RefineAttriDic keeps its old value because the assignment never runs.
                gen_to_be_invoked.RefineAttriDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.RefineKey, IxdeZo.Data.SLAttribute>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.RefineKey, IxdeZo.Data.SLAttribute>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment produces no Lua values.
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_RefineGoldCostDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
                // Same pattern for the int-to-int gold cost dictionary: a value that is not a
                // Dictionary<int, int> makes the cast throw and leaves the field unchanged.
                gen_to_be_invoked.RefineGoldCostDic = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_RefineRankUpDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.EquipRefineManager gen_to_be_invoked = (IxdeZo.Data.EquipRefineManager)translator.FastGetCSObj(L, 1);
                // Same pattern for the int-keyed RefineRankUpInfo dictionary, with the same cast
                // failure behaviour.
                gen_to_be_invoked.RefineRankUpDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.RefineRankUpInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.RefineRankUpInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
