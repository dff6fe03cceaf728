/*
 * Exposes AntiCheatManager to xLua with four methods, a constructor, and getter and setter pairs
 * for the DetectionFunction and CheckCondition delegate fields. Each callback takes the manager
 * from stack slot 1, forwards the call to the C# member, and converts any exception into a Lua
 * error. The setters let a script install Lua functions as those delegates. The manager then calls
 * them from DoDetection and from its countdown coroutine.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class IxdeZoAntiCheatAntiCheatManagerWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are zero metamethods, four methods, two getters and two setters, matching
            // the RegisterFunc calls that follow.
            Utils.BeginObjectRegister(typeof(IxdeZo.AntiCheat.AntiCheatManager), L, translator, 0, 4, 2, 2, -1);
            Utils.RegisterFunc(L, -3, "SendSuspection", _m_SendSuspection);
            Utils.RegisterFunc(L, -3, "EnableCheatDetection", _m_EnableCheatDetection);
            Utils.RegisterFunc(L, -3, "DoDetection", _m_DoDetection);
            Utils.RegisterFunc(L, -3, "DataEventHandler", _m_DataEventHandler);
            // Getters go to the table at -2 and setters to the table at -1, under the same names,
            // so both fields are read and written through these callbacks.
            Utils.RegisterFunc(L, -2, "DetectionFunction", _g_get_DetectionFunction);
            Utils.RegisterFunc(L, -2, "CheckCondition", _g_get_CheckCondition);
            Utils.RegisterFunc(L, -1, "DetectionFunction", _s_set_DetectionFunction);
            Utils.RegisterFunc(L, -1, "CheckCondition", _s_set_CheckCondition);
            Utils.EndObjectRegister(typeof(IxdeZo.AntiCheat.AntiCheatManager), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(IxdeZo.AntiCheat.AntiCheatManager), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.AntiCheat.AntiCheatManager));
            Utils.EndClassRegister(typeof(IxdeZo.AntiCheat.AntiCheatManager), L, translator);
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
                    
                    IxdeZo.AntiCheat.AntiCheatManager gen_ret = new IxdeZo.AntiCheat.AntiCheatManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.AntiCheat.AntiCheatManager constructor!");
            
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SendSuspection(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				    IxdeZo.AntiCheat.AntiCheatManager gen_to_be_invoked = (IxdeZo.AntiCheat.AntiCheatManager)translator.FastGetCSObj(L, 1);
				    string _detectionId = LuaAPI.lua_tostring(L, 2);
                    
				    // SendSuspection posts a validation message carrying the player's displayed
				    // power and the given id, and then logs the id.
				    gen_to_be_invoked.SendSuspection( _detectionId );
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_EnableCheatDetection(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.AntiCheat.AntiCheatManager gen_to_be_invoked = (IxdeZo.AntiCheat.AntiCheatManager)translator.FastGetCSObj(L, 1);
                {
                    
                    // Starts the countdown coroutine on the Coordinator instance with a zero
                    // delay. Each call starts another coroutine.
                    gen_to_be_invoked.EnableCheatDetection(  );
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_DoDetection(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.AntiCheat.AntiCheatManager gen_to_be_invoked = (IxdeZo.AntiCheat.AntiCheatManager)translator.FastGetCSObj(L, 1);
                {
                    
                    // Runs DetectionFunction only when EnablePlayerDetection passes and the
                    // delegate is set, and then always schedules the next countdown.
                    gen_to_be_invoked.DoDetection(  );
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_DataEventHandler(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				    IxdeZo.AntiCheat.AntiCheatManager gen_to_be_invoked = (IxdeZo.AntiCheat.AntiCheatManager)translator.FastGetCSObj(L, 1);
				    string _message = LuaAPI.lua_tostring(L, 2);
				    System.Collections.Hashtable _data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
				    // For AntiCheatDataEvent, DataEventHandler replaces CheckCondition with the
				    // delegate stored in the table. This overwrites anything set through
				    // _s_set_CheckCondition.
				    gen_to_be_invoked.DataEventHandler( _message, _data );
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_DetectionFunction(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.AntiCheat.AntiCheatManager gen_to_be_invoked = (IxdeZo.AntiCheat.AntiCheatManager)translator.FastGetCSObj(L, 1);
                // Pushes the field's current value, which stays null until something assigns it.
                translator.Push(L, gen_to_be_invoked.DetectionFunction);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_CheckCondition(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.AntiCheat.AntiCheatManager gen_to_be_invoked = (IxdeZo.AntiCheat.AntiCheatManager)translator.FastGetCSObj(L, 1);
                // CheckCondition can come from this setter or from DataEventHandler, so reading it
                // returns whichever assignment happened last.
                translator.Push(L, gen_to_be_invoked.CheckCondition);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_DetectionFunction(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.AntiCheat.AntiCheatManager gen_to_be_invoked = (IxdeZo.AntiCheat.AntiCheatManager)translator.FastGetCSObj(L, 1);
				// GetDelegate wraps the Lua value in slot 2 as a DetectionDelegate. The assignment
				// replaces any earlier handler instead of adding to it.
				gen_to_be_invoked.DetectionFunction = translator.GetDelegate<IxdeZo.AntiCheat.AntiCheatManager.DetectionDelegate>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_CheckCondition(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.AntiCheat.AntiCheatManager gen_to_be_invoked = (IxdeZo.AntiCheat.AntiCheatManager)translator.FastGetCSObj(L, 1);
				// The countdown coroutine calls this delegate with a fresh Hashtable and then
				// reads AntiCheatDataType.IntervalTime from it. When that key is left unset, it
				// falls back to the coroutine's delay.
				gen_to_be_invoked.CheckCondition = translator.GetDelegate<IxdeZo.AntiCheat.AntiCheatManager.CheckConditionDelegate>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
