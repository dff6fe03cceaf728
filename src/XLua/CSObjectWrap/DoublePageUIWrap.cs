/*
 * Exposes DoublePageUI to xLua with two methods, the CurrentType property as a getter and setter
 * pair, and a constructor. Each callback reads the instance from stack slot 1, forwards the call
 * to the C# member, and converts any exception into a Lua error. Setting CurrentType from Lua
 * changes only the stored value. The tab bar is redrawn only when RefreshUI or SetActivityInfo is
 * called.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class DoublePageUIWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are zero metamethods, two methods, one getter and one setter. Indexes -3,
            // -2 and -1 address the method, getter and setter tables.
            Utils.BeginObjectRegister(typeof(DoublePageUI), L, translator, 0, 2, 1, 1, -1);
            Utils.RegisterFunc(L, -3, "SetActivityInfo", _m_SetActivityInfo);
            Utils.RegisterFunc(L, -3, "RefreshUI", _m_RefreshUI);
            // The same name is registered in both the getter and setter tables, so reads and
            // writes of CurrentType in Lua go to these two callbacks.
            Utils.RegisterFunc(L, -2, "CurrentType", _g_get_CurrentType);
            Utils.RegisterFunc(L, -1, "CurrentType", _s_set_CurrentType);
            Utils.EndObjectRegister(typeof(DoublePageUI), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(DoublePageUI), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(DoublePageUI));
            Utils.EndClassRegister(typeof(DoublePageUI), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // Construction succeeds only when the stack holds exactly one value. Any other
                // count falls through to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    DoublePageUI gen_ret = new DoublePageUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DoublePageUI constructor!");
            
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetActivityInfo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    DoublePageUI gen_to_be_invoked = (DoublePageUI)translator.FastGetCSObj(L, 1);
			    {
				    IxdeZo.Data.ActivityInfo _activityInfo = (IxdeZo.Data.ActivityInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.ActivityInfo));
                    
				    // Besides storing the info, this call rebuilds the tab bar.
				    gen_to_be_invoked.SetActivityInfo( _activityInfo );
                    
			    }
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_RefreshUI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                DoublePageUI gen_to_be_invoked = (DoublePageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    // Destroys and recreates every tab button, using the CurrentType value at the
                    // time of the call.
                    gen_to_be_invoked.RefreshUI(  );
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_CurrentType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    DoublePageUI gen_to_be_invoked = (DoublePageUI)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 1 outside the try block because exactly one value, the enum, was pushed.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_CurrentType(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    DoublePageUI gen_to_be_invoked = (DoublePageUI)translator.FastGetCSObj(L, 1);
			    // translator.Get converts the Lua value in slot 2 to DoubleActivityType before it
			    // is assigned.
			    DoubleActivityType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CurrentType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
