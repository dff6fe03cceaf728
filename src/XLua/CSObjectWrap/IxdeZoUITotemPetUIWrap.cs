/*
 * Gives Lua access to IxdeZo.UI.TotemPetUI: construction by calling the class table, plus two
 * instance methods. SetTotemInfo takes a TotemInfo and an integer index, and RefreshUI takes
 * nothing. Each callback resolves the translator for the calling state, fetches self from index 1
 * and invokes the C# method. Any exception is converted into a Lua error so it does not propagate
 * into native code.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;


namespace XLua.CSObjectWrap
{
    public class IxdeZoUITotemPetUIWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Two method slots are reserved, matching SetTotemInfo and RefreshUI; no metamethods,
			// getters or setters are set up.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.TotemPetUI), L, translator, 0, 2, 0, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTotemInfo", _m_SetTotemInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshUI", _m_RefreshUI);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.TotemPetUI), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(IxdeZo.UI.TotemPetUI), L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.TotemPetUI));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.TotemPetUI), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				int __gen_param_count = LuaAPI.lua_gettop(L);
                
					// A count of one means only the class table is present, so the object is built
					// with no arguments. Calling it with arguments falls through to the error.
					if(__gen_param_count == 1)
					{
						
						IxdeZo.UI.TotemPetUI __cl_gen_ret = new IxdeZo.UI.TotemPetUI();
						translator.Push(L, __cl_gen_ret);
                        return 1;
					}
					
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.TotemPetUI constructor!");
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTotemInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotemPetUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotemPetUI)translator.FastGetCSObj(L, 1);
            
                // Argument order matters: the TotemInfo must be at index 2 and the index at 3.
                // Swapping them makes the conversion or the cast fail, which surfaces as a Lua
                // error.
                IxdeZo.Data.TotemInfo item = (IxdeZo.Data.TotemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.TotemInfo));
                // Read as an integer with no range check here; any bounds the index must respect
                // are enforced, if at all, by SetTotemInfo.
                int index = LuaAPI.xlua_tointeger(L, 3);
                
                __cl_gen_to_be_invoked.SetTotemInfo( item, index );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshUI(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotemPetUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotemPetUI)translator.FastGetCSObj(L, 1);
            
                // Called with no arguments, so any extra Lua arguments are ignored.
                __cl_gen_to_be_invoked.RefreshUI(  );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        
    }
}
