/*
 * Publishes IxdeZo.UI.TotalCostPageUI to Lua with a no-argument constructor and seven instance
 * methods. Register takes a string id, and EventHandler takes an event name plus a Hashtable
 * converted from the Lua value. Obsolete, Awake, OnDestroy, RefreshUI and RefreshActivity take
 * only the receiver. Every binding follows the same path: look up the translator, fetch self from
 * index 1 and read the remaining arguments by position. It then calls the C# method and reports
 * failures as Lua errors. Call order between these methods is left entirely to the Lua caller.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;


namespace XLua.CSObjectWrap
{
    public class IxdeZoUITotalCostPageUIWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Sizing hints: zero metamethods, seven methods, zero getters and zero setters, one
			// slot for each RegisterFunc call below.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.TotalCostPageUI), L, translator, 0, 7, 0, 0);
			
			
            // Lua sees each method under the name given here, which also serves as the key in the
            // instance method table.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Awake", _m_Awake);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDestroy", _m_OnDestroy);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshUI", _m_RefreshUI);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshActivity", _m_RefreshActivity);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.TotalCostPageUI), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(IxdeZo.UI.TotalCostPageUI), L, __CreateInstance, 1, 0, 0);
			
			
            // Exposes the wrapped Type so Lua code can reach the reflection object behind this
            // class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.TotalCostPageUI));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.TotalCostPageUI), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				int __gen_param_count = LuaAPI.lua_gettop(L);
                
					// Only the bare call with the class table alone on the stack constructs; any
					// argument count other than one produces the invalid-arguments error.
					if(__gen_param_count == 1)
					{
						
						IxdeZo.UI.TotalCostPageUI __cl_gen_ret = new IxdeZo.UI.TotalCostPageUI();
						translator.Push(L, __cl_gen_ret);
                        return 1;
					}
					
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.TotalCostPageUI constructor!");
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // FastGetCSObj reads the receiver from index 1, where a colon call places it; a
                // wrong-typed receiver fails the cast and is caught.
                IxdeZo.UI.TotalCostPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotalCostPageUI)translator.FastGetCSObj(L, 1);
            
                // lua_tostring converts numbers to strings, and for a nil or table argument the id
                // arrives as null.
                string id = LuaAPI.lua_tostring(L, 2);
                
                __cl_gen_to_be_invoked.Register( id );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Obsolete(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotalCostPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotalCostPageUI)translator.FastGetCSObj(L, 1);
            
                // Takes no arguments beyond the receiver, so extra Lua arguments are ignored.
                __cl_gen_to_be_invoked.Obsolete(  );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotalCostPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotalCostPageUI)translator.FastGetCSObj(L, 1);
            
                // The event name comes from index 2 as a string, with the same null result for
                // non-string, non-number values.
                string evtName = LuaAPI.lua_tostring(L, 2);
                // A Lua table at index 3 is translated into a Hashtable; the cast throws if the
                // translator produces some other type.
                System.Collections.Hashtable data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                
                __cl_gen_to_be_invoked.EventHandler( evtName, data );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Awake(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotalCostPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotalCostPageUI)translator.FastGetCSObj(L, 1);
            
                // Awake is called here as an ordinary method whenever Lua invokes it.
                __cl_gen_to_be_invoked.Awake(  );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnDestroy(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotalCostPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotalCostPageUI)translator.FastGetCSObj(L, 1);
            
                // OnDestroy is exposed the same way, as a plain call on the receiver.
                __cl_gen_to_be_invoked.OnDestroy(  );
                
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
                IxdeZo.UI.TotalCostPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotalCostPageUI)translator.FastGetCSObj(L, 1);
            
                // RefreshUI takes no arguments, and any exception it throws becomes a Lua error.
                __cl_gen_to_be_invoked.RefreshUI(  );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshActivity(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotalCostPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotalCostPageUI)translator.FastGetCSObj(L, 1);
            
                // RefreshActivity is invoked the same way, with no values returned to Lua.
                __cl_gen_to_be_invoked.RefreshActivity(  );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        
    }
}
