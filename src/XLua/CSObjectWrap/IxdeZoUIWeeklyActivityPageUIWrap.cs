/*
 * Lets Lua scripts create and drive the WeeklyActivityPageUI page. __Register fills the instance
 * method table with six bridge functions and builds a class table whose call runs
 * __CreateInstance. Each bridge function looks up the ObjectTranslator for the Lua state, reads
 * the receiver from stack slot 1 and any arguments from later slots, then calls the matching C#
 * method. The function returns the number of values it left for Lua. A C# exception becomes a Lua
 * error carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// All the working members are static callbacks keyed by the Lua state pointer, so the
    /// constructor below has nothing to set up.
    /// </summary>
    public class IxdeZoUIWeeklyActivityPageUIWrap
    {
        public IxdeZoUIWeeklyActivityPageUIWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 6, 0, 0 size the meta method, method, getter and setter tables, and
            // the six methods match the six RegisterFunc calls that follow.
            Utils.BeginObjectRegister(typeof(IxdeZo.UI.WeeklyActivityPageUI), L, translator, 0, 6, 0, 0, -1);
            // Index -3 addresses the method table that BeginObjectRegister left on the stack, so
            // each name becomes callable on instances with colon syntax.
            Utils.RegisterFunc(L, -3, "Register", _m_Register);
            Utils.RegisterFunc(L, -3, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, -3, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, -3, "LoadContent", _m_LoadContent);
            Utils.RegisterFunc(L, -3, "RefreshUI", _m_RefreshUI);
            Utils.RegisterFunc(L, -3, "RefreshActivity", _m_RefreshActivity);
            Utils.EndObjectRegister(typeof(IxdeZo.UI.WeeklyActivityPageUI), L, translator, null, null, null, null, null);

            // Passes __CreateInstance as the constructor and sizes the class field table for the
            // one field, UnderlyingSystemType, registered next through index -4.
            Utils.BeginClassRegister(typeof(IxdeZo.UI.WeeklyActivityPageUI), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.UI.WeeklyActivityPageUI));
			
			
            Utils.EndClassRegister(typeof(IxdeZo.UI.WeeklyActivityPageUI), L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // When the class table is called, it occupies slot 1 itself, so a top of exactly 1
                // means no constructor arguments. Any other count falls through to the invalid
                // arguments error at the end.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    IxdeZo.UI.WeeklyActivityPageUI gen_ret = new IxdeZo.UI.WeeklyActivityPageUI();
                    // Wraps the new object for Lua and returns 1 because only that object is left
                    // on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.WeeklyActivityPageUI constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 is the receiver of a colon call. A value of another type makes the cast
                // throw, and the catch below reports it as a Lua error.
                IxdeZo.UI.WeeklyActivityPageUI obj = (IxdeZo.UI.WeeklyActivityPageUI)translator.FastGetCSObj(L, 1);
                
                {
                    // Lua numbers are converted to their string form, while nil or other values
                    // give null.
                    string _path = LuaAPI.lua_tostring(L, 2);
                    
                    obj.Register( _path );
                    
                    
                    
                    // Register produces nothing for Lua, so zero results are reported.
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                // Raises the Lua error. The return exists to satisfy the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Obsolete(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WeeklyActivityPageUI obj = (IxdeZo.UI.WeeklyActivityPageUI)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Only the receiver is read, and extra Lua arguments are ignored because the
                    // stack top is never checked.
                    obj.Obsolete(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_EventHandler(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WeeklyActivityPageUI obj = (IxdeZo.UI.WeeklyActivityPageUI)translator.FastGetCSObj(L, 1);
                
                {
                    string _eventId = LuaAPI.lua_tostring(L, 2);
                    // Slot 3 is converted to a Hashtable through the translator and cast. The
                    // event id and table reach the C# method in their Lua argument order.
                    System.Collections.Hashtable _ht = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
                    obj.EventHandler( _eventId, _ht );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadContent(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WeeklyActivityPageUI obj = (IxdeZo.UI.WeeklyActivityPageUI)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Like Obsolete, this reads nothing past the receiver and returns no values to
                    // Lua.
                    obj.LoadContent(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshUI(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WeeklyActivityPageUI obj = (IxdeZo.UI.WeeklyActivityPageUI)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Takes no arguments, and any exception it raises surfaces in Lua through the
                    // catch below.
                    obj.RefreshUI(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshActivity(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WeeklyActivityPageUI obj = (IxdeZo.UI.WeeklyActivityPageUI)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Same shape as RefreshUI: receiver only, zero results, and exceptions turned
                    // into Lua errors.
                    obj.RefreshActivity(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
    }
}
