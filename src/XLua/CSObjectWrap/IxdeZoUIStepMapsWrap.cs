/*
 * Exposes IxdeZo.UI.StepMaps to Lua. __Register fills an instance method table with RefreshGrids
 * and a class table whose call builds a new StepMaps. Each callback finds the ObjectTranslator for
 * the calling state, reads its arguments by stack position and turns any C# exception into a Lua
 * error, so the exception does not unwind into the native caller.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;


namespace XLua.CSObjectWrap
{
    public class IxdeZoUIStepMapsWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four counts are table sizing hints: no metamethods, one method (RefreshGrids),
			// no getters and no setters.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.StepMaps), L, translator, 0, 1, 0, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshGrids", _m_RefreshGrids);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.StepMaps), L, translator, null, null, null, null, null);

		    // The creator passed here runs when Lua calls the class table; one class field is
		    // reserved for UnderlyingSystemType.
		    Utils.BeginClassRegister(typeof(IxdeZo.UI.StepMaps), L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.StepMaps));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.StepMaps), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				int __gen_param_count = LuaAPI.lua_gettop(L);
                
					// Calling the class table puts the table itself at index 1, so a stack of
					// exactly one means a call with no arguments. Any extra argument skips this
					// branch and reaches the invalid-arguments error below.
					if(__gen_param_count == 1)
					{
						
						IxdeZo.UI.StepMaps __cl_gen_ret = new IxdeZo.UI.StepMaps();
						translator.Push(L, __cl_gen_ret);
                        return 1;
					}
					
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.StepMaps constructor!");
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshGrids(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.StepMaps __cl_gen_to_be_invoked = (IxdeZo.UI.StepMaps)translator.FastGetCSObj(L, 1);
            
                // Self comes from index 1 of a colon call, and the position is read from index 2
                // as an integer with no type check here.
                int _eventPosition = LuaAPI.xlua_tointeger(L, 2);
                
                __cl_gen_to_be_invoked.RefreshGrids( _eventPosition );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Nothing is pushed, so the Lua call returns no values.
            return 0;
        }
        
        
    }
}
