/*
 * Binds IxdeZo.UI.FirstBuyPageUI to Lua. __Register exposes four instance methods and a class
 * table whose constructor is __CreateInstance. Each method callback gets the page object from
 * stack slot 1 and reads any string or Hashtable arguments from the following slots. It forwards
 * them to the C# method of the same name and returns no values. Any exception in conversion or in
 * the page method is reported to Lua as an error with the full exception text.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIFirstBuyPageUIWrap
    {
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 4 presizes the method table for Register, Obsolete, EventHandler and RefreshUI,
			// the four RegisterFunc calls that follow.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.FirstBuyPageUI), L, translator, 0, 4, 0, 0, -1);
			
			
			// Each string is the key that Lua uses to call the method on a FirstBuyPageUI
			// instance. Renaming it changes the Lua-side name, not the C# method.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshUI", _m_RefreshUI);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.FirstBuyPageUI), L, translator, null, null, null, null, null);

		    // The 1 accounts for the single class field, UnderlyingSystemType.
		    Utils.BeginClassRegister(typeof(IxdeZo.UI.FirstBuyPageUI), L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.FirstBuyPageUI));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.FirstBuyPageUI), L, translator);
		}
		[MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A single stack value is the only form accepted, and it builds the page with its
                // parameterless constructor. Extra arguments produce the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    IxdeZo.UI.FirstBuyPageUI __cl_gen_ret = new IxdeZo.UI.FirstBuyPageUI();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.FirstBuyPageUI constructor!");
        }
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_Register(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 must hold a FirstBuyPageUI. Another type fails the cast, and a null
                // target throws when the method is called, so both are caught below.
                IxdeZo.UI.FirstBuyPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.FirstBuyPageUI)translator.FastGetCSObj(L, 1);
            
				
                // The UI name is read from slot 2 as a string and passed to Register unchanged.
                string _uiName = LuaAPI.lua_tostring(L, 2);
                
                __cl_gen_to_be_invoked.Register( _uiName );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_Obsolete(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.FirstBuyPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.FirstBuyPageUI)translator.FastGetCSObj(L, 1);
            
				
                
                // Obsolete takes no arguments beyond the target in slot 1.
                __cl_gen_to_be_invoked.Obsolete(  );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_EventHandler(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.FirstBuyPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.FirstBuyPageUI)translator.FastGetCSObj(L, 1);
            
				
                string _eventName = LuaAPI.lua_tostring(L, 2);
                // Slot 2 holds the event name, and slot 3 is converted to a Hashtable. The cast
                // throws if the translator produces any other type.
                System.Collections.Hashtable _table = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                
                // EventHandler returns nothing, so the callback returns 0 after it.
                __cl_gen_to_be_invoked.EventHandler( _eventName, _table );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_RefreshUI(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.FirstBuyPageUI __cl_gen_to_be_invoked = (IxdeZo.UI.FirstBuyPageUI)translator.FastGetCSObj(L, 1);
            
				
                
                // RefreshUI, like Obsolete, reads only the target and pushes no result.
                __cl_gen_to_be_invoked.RefreshUI(  );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
		
		
		
		
    }
}
