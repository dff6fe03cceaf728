/*
 * Binds TotalPurchasePageUI into Lua through xLua: __Register puts seven static callbacks in the
 * instance method table and gives the class table a constructor plus its Type object. Every
 * callback finds the translator for the Lua state, pulls the receiver from slot 1 and any
 * arguments from later slots, invokes the C# method of the same name and reports how many results
 * were pushed. Exceptions thrown on the C# side are reported as Lua errors with the exception
 * text, which Lua can trap with pcall.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TotalPurchasePageUIWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The second count, 7, equals the number of RegisterFunc calls that follow, and the
		    // zeros mean no metamethods, getters or setters; the count has to change whenever a
		    // method is added or removed.
		    Utils.BeginObjectRegister(typeof(TotalPurchasePageUI), L, translator, 0, 7, 0, 0, -1);
		    // Offset -3 addresses the method table pushed by BeginObjectRegister, making each name
		    // callable from Lua with colon syntax.
		    Utils.RegisterFunc(L, -3, "Register", _m_Register);
            Utils.RegisterFunc(L, -3, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, -3, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, -3, "Awake", _m_Awake);
            Utils.RegisterFunc(L, -3, "OnDestroy", _m_OnDestroy);
            Utils.RegisterFunc(L, -3, "RefreshUI", _m_RefreshUI);
            Utils.RegisterFunc(L, -3, "RefreshActivity", _m_RefreshActivity);
			// Object registration is closed before the class phase starts, because the offsets
			// used below are counted from the stack top as it stands then.
			Utils.EndObjectRegister(typeof(TotalPurchasePageUI), L, translator, null, null, null, null, null);

		    // The class table gets __CreateInstance as its call handler, and the counts 1, 0, 0
		    // leave room for the single class field stored next.
		    Utils.BeginClassRegister(typeof(TotalPurchasePageUI), L, __CreateInstance, 1, 0, 0);
			// Offset -4 addresses the class table; the stored Type is readable from Lua as
			// UnderlyingSystemType.
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(TotalPurchasePageUI));
			
			
            Utils.EndClassRegister(typeof(TotalPurchasePageUI), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// When Lua calls the class table, the table itself occupies slot 1, so a top of 1
				// means no arguments were given. For example, TotalPurchasePageUI() succeeds,
				// while TotalPurchasePageUI("x") reaches the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					TotalPurchasePageUI gen_ret = new TotalPurchasePageUI();
					// The new object is pushed as a Lua value, and returning 1 reports that single
					// result.
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// The message embeds the exception's ToString output, so the type, message and
				// stack trace all reach Lua.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to TotalPurchasePageUI constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A receiver of the wrong type throws on the cast, and a nil receiver throws on
                // the method call; the catch reports either one to Lua.
                TotalPurchasePageUI gen_to_be_invoked = (TotalPurchasePageUI)translator.FastGetCSObj(L, 1);
                
                {
                    // Only slot 2 is read; there is no check on how many arguments arrived.
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Register( _eventName );
                    
                    
                    
                    // Zero results are pushed, so from Lua the call yields nothing.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Obsolete(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                TotalPurchasePageUI gen_to_be_invoked = (TotalPurchasePageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // Takes only the receiver; extra Lua arguments are silently dropped.
                    gen_to_be_invoked.Obsolete(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EventHandler(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                TotalPurchasePageUI gen_to_be_invoked = (TotalPurchasePageUI)translator.FastGetCSObj(L, 1);
                
                {
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    // Slot 3 is converted toward Hashtable, and the explicit cast throws for any
                    // other resulting type, ending in the catch.
                    System.Collections.Hashtable gen_in_3 = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    // Values pass straight through, so validating the name and table contents is
                    // up to EventHandler.
                    gen_to_be_invoked.EventHandler( _eventName, gen_in_3 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Awake(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                TotalPurchasePageUI gen_to_be_invoked = (TotalPurchasePageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // The timing of this call is left entirely to the Lua caller, with no guard
                    // against repeats.
                    gen_to_be_invoked.Awake(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnDestroy(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                TotalPurchasePageUI gen_to_be_invoked = (TotalPurchasePageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // No state is checked first, so a second call reaches OnDestroy again.
                    gen_to_be_invoked.OnDestroy(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshUI(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                TotalPurchasePageUI gen_to_be_invoked = (TotalPurchasePageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // Runs synchronously and pushes no values back to Lua.
                    gen_to_be_invoked.RefreshUI(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshActivity(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                TotalPurchasePageUI gen_to_be_invoked = (TotalPurchasePageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // Mirrors RefreshUI: receiver only, no arguments read and nothing returned.
                    gen_to_be_invoked.RefreshActivity(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
		
    }
}
