/*
 * Exposes IxdeZo.UI.UIStepGrid to Lua through a no-argument constructor and the single instance
 * method SetGridInfo. SetGridInfo receives an IxdeZo.Data.AdventureGrid converted by the
 * translator from the second stack slot. Both callbacks catch any C# exception and raise it as a
 * Lua error.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;


namespace XLua.CSObjectWrap
{
    public class IxdeZoUIUIStepGridWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// One method slot is reserved for SetGridInfo; the zero counts mean no metamethods,
			// getters or setters.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.UIStepGrid), L, translator, 0, 1, 0, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetGridInfo", _m_SetGridInfo);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.UIStepGrid), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(IxdeZo.UI.UIStepGrid), L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.UIStepGrid));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.UIStepGrid), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				int __gen_param_count = LuaAPI.lua_gettop(L);
                
					// The class table occupies index 1 on a constructor call, so a count of
					// exactly one is a call with no arguments. Other counts fall through to the
					// error below.
					if(__gen_param_count == 1)
					{
						
						IxdeZo.UI.UIStepGrid __cl_gen_ret = new IxdeZo.UI.UIStepGrid();
						translator.Push(L, __cl_gen_ret);
                        return 1;
					}
					
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.UIStepGrid constructor!");
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetGridInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The receiver at index 1 must be a UIStepGrid, or the cast throws and the catch
                // reports it.
                IxdeZo.UI.UIStepGrid __cl_gen_to_be_invoked = (IxdeZo.UI.UIStepGrid)translator.FastGetCSObj(L, 1);
            
                // The translator turns the value at index 2 into an AdventureGrid, and a value
                // that converts to another type fails the cast.
                IxdeZo.Data.AdventureGrid gridInfo = (IxdeZo.Data.AdventureGrid)translator.GetObject(L, 2, typeof(IxdeZo.Data.AdventureGrid));
                
                __cl_gen_to_be_invoked.SetGridInfo( gridInfo );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Returns 0 so the Lua call yields no values.
            return 0;
        }
        
        
    }
}
