/*
 * Exposes DailyDiamondPageUI's seven public methods to XLua scripts through the instance method
 * table; the class table gets only UnderlyingSystemType. Each callback fetches the target from
 * argument 1 with FastGetCSObj, reads any other arguments by position, calls the method and
 * returns 0, because none of these methods pushes a result. There is no Update step as in the
 * ObscuredInt wrapper, so each call acts directly on the object FastGetCSObj returns. C#
 * exceptions reach Lua as errors carrying the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using System = global::System;
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class DailyDiamondPageUIWrap 
    {
        public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Sizes the method table for the seven RegisterFunc calls at -3; the meta, getter and
			// setter counts are 0, so Lua cannot reach any field or property of this type through
			// this wrapper.
			Utils.BeginObjectRegister(typeof(DailyDiamondPageUI), L, translator, 0, 7, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "Register", _m_Register);
			Utils.RegisterFunc(L, -3, "Obsolete", _m_Obsolete);
			Utils.RegisterFunc(L, -3, "EventHandler", _m_EventHandler);
			Utils.RegisterFunc(L, -3, "Awake", _m_Awake);
			Utils.RegisterFunc(L, -3, "OnDestroy", _m_OnDestroy);
			Utils.RegisterFunc(L, -3, "RefreshUI", _m_RefreshUI);
			Utils.RegisterFunc(L, -3, "RefreshActivity", _m_RefreshActivity);
			
			
			Utils.EndObjectRegister(typeof(DailyDiamondPageUI), L, translator, null, null,
			    null, null, null);

            // The class table has one entry, UnderlyingSystemType, and no static getters or
            // setters; __CreateInstance serves calls made on the class table.
            Utils.BeginClassRegister(typeof(DailyDiamondPageUI), L, __CreateInstance, 1, 0, 0);
			
			
			
			
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(DailyDiamondPageUI));
			
			
			Utils.EndClassRegister(typeof(DailyDiamondPageUI), L, translator);
		}

        /// <summary>
        /// Accepts only a bare DailyDiamondPageUI() call, where the count is 1 because the class
        /// table is argument 1, and pushes a new instance; any extra argument leads to the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1) 
                {
                    var gen_ret = new DailyDiamondPageUI();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to DailyDiamondPageUI constructor!");
            
        }
        
        
        
        /// <summary>
        /// Passes argument 2 to Register as vName; no count or type check is made, so whatever
        /// value sits there is read through lua_tostring.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            
            
            
            try {
                DailyDiamondPageUI gen_to_be_invoked = (DailyDiamondPageUI)translator.FastGetCSObj(L, 1);
                {
                    string vName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Register( vName );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls Obsolete on the fetched instance; any arguments beyond the receiver are ignored
        /// because the count is never read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Obsolete(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            
            
            
            try {
                DailyDiamondPageUI gen_to_be_invoked = (DailyDiamondPageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    gen_to_be_invoked.Obsolete(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads argument 2 as the event type string and converts argument 3 through GetObject. The
        /// cast to Hashtable sits inside the try, so a value that is not a Hashtable surfaces as a
        /// Lua error through the catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_EventHandler(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            
            
            
            try {
                DailyDiamondPageUI gen_to_be_invoked = (DailyDiamondPageUI)translator.FastGetCSObj(L, 1);
                {
                    string type = LuaAPI.lua_tostring(L, 2);
                    System.Collections.Hashtable data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    gen_to_be_invoked.EventHandler( type, data );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls Awake on the fetched instance with no arguments; like every callback here it
        /// returns 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Awake(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            
            
            
            try {
                DailyDiamondPageUI gen_to_be_invoked = (DailyDiamondPageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    gen_to_be_invoked.Awake(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls OnDestroy on the fetched instance; the Lua value is left on the stack as it was.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnDestroy(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            
            
            
            try {
                DailyDiamondPageUI gen_to_be_invoked = (DailyDiamondPageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    gen_to_be_invoked.OnDestroy(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls RefreshUI with no arguments beyond the receiver; extra Lua arguments are ignored
        /// because the count is never checked.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RefreshUI(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            
            
            
            try {
                DailyDiamondPageUI gen_to_be_invoked = (DailyDiamondPageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    gen_to_be_invoked.RefreshUI(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls RefreshActivity on the fetched instance, following the same pattern as RefreshUI.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RefreshActivity(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            
            
            
            try {
                DailyDiamondPageUI gen_to_be_invoked = (DailyDiamondPageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    gen_to_be_invoked.RefreshActivity(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
		
		
    }
}
