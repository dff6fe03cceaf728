/*
 * Makes IxdeZo.UI.TotemItemUI available to Lua through a parameterless constructor and one
 * instance method, SetTotemInfo. SetTotemInfo receives an IxdeZo.Data.TotemInfo that the
 * translator pulls off the stack. Exceptions from construction or the call are caught and raised
 * in Lua as errors that carry the exception text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;


namespace XLua.CSObjectWrap
{
    public class IxdeZoUITotemItemUIWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Reserves one method slot and no metamethod, getter or setter slots, since
			// SetTotemInfo is the only instance member registered.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.TotemItemUI), L, translator, 0, 1, 0, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTotemInfo", _m_SetTotemInfo);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.TotemItemUI), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(IxdeZo.UI.TotemItemUI), L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.TotemItemUI));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.TotemItemUI), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				int __gen_param_count = LuaAPI.lua_gettop(L);
                
					// With no Lua arguments, the class table is the only stack entry. Passing any
					// argument leaves the count above one and leads to the constructor error
					// message.
					if(__gen_param_count == 1)
					{
						
						IxdeZo.UI.TotemItemUI __cl_gen_ret = new IxdeZo.UI.TotemItemUI();
						translator.Push(L, __cl_gen_ret);
                        return 1;
					}
					
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.TotemItemUI constructor!");
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTotemInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotemItemUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotemItemUI)translator.FastGetCSObj(L, 1);
            
                // The translator converts index 2 to a TotemInfo, and the cast throws if the value
                // converts to some other type. A nil argument reaches SetTotemInfo as whatever the
                // translator returns for it.
                IxdeZo.Data.TotemInfo item = (IxdeZo.Data.TotemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TotemInfo));
                
                __cl_gen_to_be_invoked.SetTotemInfo( item );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // No return values are pushed for Lua.
            return 0;
        }
        
        
    }
}
