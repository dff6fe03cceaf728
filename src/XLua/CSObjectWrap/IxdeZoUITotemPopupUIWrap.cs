/*
 * Wires IxdeZo.UI.TotemPopupUI into Lua: a class-table constructor and four instance methods.
 * LoadContent, OnInitialize and InitEventListener take only the receiver. OnWindowOpen takes a
 * Hashtable of parameters and a FensaVel.UI.MMUIWindowInfo, both produced by the translator from
 * stack indices 2 and 3. Every binding catches C# exceptions and re-raises them as Lua errors with
 * the exception text. The order in which Lua invokes these methods is not checked here.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;


namespace XLua.CSObjectWrap
{
    public class IxdeZoUITotemPopupUIWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Sizes the method table for four entries, one for each RegisterFunc call below, with
			// no metamethods, getters or setters.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.TotemPopupUI), L, translator, 0, 4, 0, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadContent", _m_LoadContent);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInitialize", _m_OnInitialize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnWindowOpen", _m_OnWindowOpen);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.TotemPopupUI), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(IxdeZo.UI.TotemPopupUI), L, __CreateInstance, 1, 0, 0);
			
			
            // UnderlyingSystemType is the only class-level field registered, which matches the one
            // class field requested in BeginClassRegister.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.TotemPopupUI));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.TotemPopupUI), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				int __gen_param_count = LuaAPI.lua_gettop(L);
                
					// Construction needs the class table alone on the stack. For example, a call
					// with one extra argument gives a count of 2 and ends in the invalid-arguments
					// error.
					if(__gen_param_count == 1)
					{
						
						IxdeZo.UI.TotemPopupUI __cl_gen_ret = new IxdeZo.UI.TotemPopupUI();
						translator.Push(L, __cl_gen_ret);
                        return 1;
					}
					
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Reached only when the argument count is wrong; exceptions thrown by the constructor
            // are reported by the catch above instead.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.TotemPopupUI constructor!");
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadContent(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotemPopupUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotemPopupUI)translator.FastGetCSObj(L, 1);
            
                // LoadContent is invoked with just the receiver; a null receiver throws on the
                // call and becomes a Lua error.
                __cl_gen_to_be_invoked.LoadContent(  );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnInitialize(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotemPopupUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotemPopupUI)translator.FastGetCSObj(L, 1);
            
                // OnInitialize is exposed as a plain method that Lua can call at any point.
                __cl_gen_to_be_invoked.OnInitialize(  );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnWindowOpen(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotemPopupUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotemPopupUI)translator.FastGetCSObj(L, 1);
            
                // Converts the table at index 2 into a Hashtable; the cast fails if the translator
                // yields another type.
                System.Collections.Hashtable paramObj = (System.Collections.Hashtable)translator.GetObject(L, 2, typeof(System.Collections.Hashtable));
                // The window info at index 3 must convert to MMUIWindowInfo, and the cast throws
                // if a different type results.
                FensaVel.UI.MMUIWindowInfo openConfig = (FensaVel.UI.MMUIWindowInfo)translator.GetObject(L, 3, typeof(FensaVel.UI.MMUIWindowInfo));
                
                __cl_gen_to_be_invoked.OnWindowOpen( paramObj, openConfig );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TotemPopupUI __cl_gen_to_be_invoked = (IxdeZo.UI.TotemPopupUI)translator.FastGetCSObj(L, 1);
            
                // InitEventListener takes no arguments and produces no return values.
                __cl_gen_to_be_invoked.InitEventListener(  );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        
    }
}
