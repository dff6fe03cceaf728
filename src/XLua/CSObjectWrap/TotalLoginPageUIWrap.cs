/*
 * Exposes TotalLoginPageUI to Lua through xLua: __Register fills the instance method table with
 * seven static callbacks and gives the class table a constructor and its Type object. Each
 * callback takes the same path: it finds the ObjectTranslator for the Lua state, reads the
 * receiver from stack slot 1 and any further arguments from slots 2 and 3, then calls the matching
 * C# method and returns how many values it pushed back. Any C# exception becomes a Lua error
 * carrying its text, so Lua code can catch it with pcall.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TotalLoginPageUIWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The counts 0, 7, 0, 0 size the metamethod, method, getter and setter tables. The 7
		    // matches the seven RegisterFunc calls below, so adding or removing a method means
		    // changing it as well.
		    Utils.BeginObjectRegister(typeof(TotalLoginPageUI), L, translator, 0, 7, 0, 0, -1);
		    // Index -3 is the method table that BeginObjectRegister left on the stack, so each
		    // name registered here can be called from Lua as obj:Name(...).
		    Utils.RegisterFunc(L, -3, "Register", _m_Register);
            Utils.RegisterFunc(L, -3, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, -3, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, -3, "Awake", _m_Awake);
            Utils.RegisterFunc(L, -3, "OnDestroy", _m_OnDestroy);
            Utils.RegisterFunc(L, -3, "RefreshUI", _m_RefreshUI);
            Utils.RegisterFunc(L, -3, "RefreshActivity", _m_RefreshActivity);
			// This has to finish before BeginClassRegister, because both phases address their
			// tables by fixed negative offsets from the stack top.
			Utils.EndObjectRegister(typeof(TotalLoginPageUI), L, translator, null, null, null, null, null);

		    // __CreateInstance becomes the call handler of the class table, so calling the type
		    // from Lua runs it. The counts 1, 0, 0 size the class field, getter and setter tables
		    // for the one entry added next.
		    Utils.BeginClassRegister(typeof(TotalLoginPageUI), L, __CreateInstance, 1, 0, 0);
			// Index -4 is the class table; storing the Type here lets Lua read it back as
			// UnderlyingSystemType.
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(TotalLoginPageUI));
			
			
            Utils.EndClassRegister(typeof(TotalLoginPageUI), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Slot 1 holds the class table itself, so a stack top of exactly 1 means the call
				// had no arguments. For example, TotalLoginPageUI() builds an object, while
				// TotalLoginPageUI(5) falls through to the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					TotalLoginPageUI gen_ret = new TotalLoginPageUI();
					// Push hands the new object to Lua, and the return value 1 tells Lua that one
					// result is on the stack.
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Concatenating the exception uses its ToString, so the Lua error text includes
				// the exception type, message and stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to TotalLoginPageUI constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The receiver is the self of an obj:Register(...) call. A receiver of another
                // type fails the cast and a null one fails on the call; both end in the catch
                // below.
                TotalLoginPageUI gen_to_be_invoked = (TotalLoginPageUI)translator.FastGetCSObj(L, 1);
                
                {
                    // No argument count is checked, so any arguments after slot 2 are ignored.
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Register( _eventName );
                    
                    
                    
                    // Returns 0 because nothing is pushed back, so Lua sees the call as returning
                    // no values.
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
                TotalLoginPageUI gen_to_be_invoked = (TotalLoginPageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // Reads nothing beyond the receiver; any arguments passed from Lua are
                    // ignored.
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
                TotalLoginPageUI gen_to_be_invoked = (TotalLoginPageUI)translator.FastGetCSObj(L, 1);
                
                {
                    string _eventName = LuaAPI.lua_tostring(L, 2);
                    // The translator converts slot 3 for the Hashtable type, and the cast throws
                    // if the result is some other type, which the catch turns into a Lua error.
                    System.Collections.Hashtable gen_in_3 = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    // Both values reach EventHandler without checks, so null or unexpected
                    // contents are left for that method to handle.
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
                TotalLoginPageUI gen_to_be_invoked = (TotalLoginPageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // Lua decides when this runs, and nothing here guards against repeated calls.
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
                TotalLoginPageUI gen_to_be_invoked = (TotalLoginPageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // As with Awake, calling this from Lua does not check whether the object was
                    // already torn down.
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
                TotalLoginPageUI gen_to_be_invoked = (TotalLoginPageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // Runs synchronously on the calling Lua thread and returns nothing to Lua.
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
                TotalLoginPageUI gen_to_be_invoked = (TotalLoginPageUI)translator.FastGetCSObj(L, 1);
                
                
                    
                    // Same shape as RefreshUI: receiver only, no arguments and no return values.
                    gen_to_be_invoked.RefreshActivity(  );
                    
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
		
    }
}
