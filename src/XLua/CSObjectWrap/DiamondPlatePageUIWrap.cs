/*
 * Exposes DiamondPlatePageUI to xLua scripts. __Register adds eight instance methods and a
 * constructor to the Lua state. Each method is bound to a static callback that reads the target
 * object and its arguments from the Lua stack, calls the matching C# member, and returns the
 * number of values it pushed back. Any C# exception is turned into a Lua error that carries the
 * exception text, so a failure surfaces in the calling script.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class DiamondPlatePageUIWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are zero metamethods, eight methods, no getters and no setters, and they
            // must match the RegisterFunc calls below. Index -3 addresses the methods table set up
            // by this call.
            Utils.BeginObjectRegister(typeof(DiamondPlatePageUI), L, translator, 0, 8, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Register", _m_Register);
            Utils.RegisterFunc(L, -3, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, -3, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, -3, "LoadContent", _m_LoadContent);
            Utils.RegisterFunc(L, -3, "RefreshUI", _m_RefreshUI);
            Utils.RegisterFunc(L, -3, "RefreshReward", _m_RefreshReward);
            Utils.RegisterFunc(L, -3, "GetReward", _m_GetReward);
            Utils.RegisterFunc(L, -3, "GenerateReward", _m_GenerateReward);
            Utils.EndObjectRegister(typeof(DiamondPlatePageUI), L, translator, null, null, null, null, null);

            // Registers __CreateInstance as the constructor, with room for one class-level entry,
            // which is the UnderlyingSystemType field registered next.
            Utils.BeginClassRegister(typeof(DiamondPlatePageUI), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(DiamondPlatePageUI));
            Utils.EndClassRegister(typeof(DiamondPlatePageUI), L, translator);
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
                    
                    DiamondPlatePageUI gen_ret = new DiamondPlatePageUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DiamondPlatePageUI constructor!");
            
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				    // Stack slot 1 holds the instance, as in a colon call from Lua, and slot 2
				    // holds the id, read as a string.
				    DiamondPlatePageUI gen_to_be_invoked = (DiamondPlatePageUI)translator.FastGetCSObj(L, 1);
				    string _id = LuaAPI.lua_tostring(L, 2);
                    
				    gen_to_be_invoked.Register( _id );
                    
                    // Returns 0 because nothing is pushed back to Lua.
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Obsolete(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                DiamondPlatePageUI gen_to_be_invoked = (DiamondPlatePageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    // Obsolete and Register only forward to the base class, so their effect
                    // depends on BaseContentUI.
                    gen_to_be_invoked.Obsolete(  );
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				    DiamondPlatePageUI gen_to_be_invoked = (DiamondPlatePageUI)translator.FastGetCSObj(L, 1);
				    string _message = LuaAPI.lua_tostring(L, 2);
				    // The table argument is converted through the translator. EventHandler reacts
				    // only to ActivityDoubleActivityUIData, so other messages do nothing.
				    System.Collections.Hashtable _data = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                    
				    gen_to_be_invoked.EventHandler( _message, _data );
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_LoadContent(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                DiamondPlatePageUI gen_to_be_invoked = (DiamondPlatePageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    // LoadContent has an empty body, so this call has no effect.
                    gen_to_be_invoked.LoadContent(  );
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_RefreshUI(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                DiamondPlatePageUI gen_to_be_invoked = (DiamondPlatePageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    // Runs the base refresh and then rebuilds the reward grid and button state.
                    gen_to_be_invoked.RefreshUI(  );
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_RefreshReward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                DiamondPlatePageUI gen_to_be_invoked = (DiamondPlatePageUI)translator.FastGetCSObj(L, 1);
                {
                    
                    // Rebuilds the reward grid and button state without running the base refresh.
                    gen_to_be_invoked.RefreshReward(  );
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetReward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				    DiamondPlatePageUI gen_to_be_invoked = (DiamondPlatePageUI)translator.FastGetCSObj(L, 1);
				    // The passed object must carry a BaseRewardItem for GetReward to mark it as
				    // received.
				    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
				    gen_to_be_invoked.GetReward( _obj );
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GenerateReward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
				    DiamondPlatePageUI gen_to_be_invoked = (DiamondPlatePageUI)translator.FastGetCSObj(L, 1);
				    IxdeZo.Data.CommonRewardData _commonRewardData = (IxdeZo.Data.CommonRewardData)translator.GetObject(L, 2, typeof(IxdeZo.Data.CommonRewardData));
                    
                        UnityEngine.GameObject gen_ret = gen_to_be_invoked.GenerateReward( _commonRewardData );
                        translator.Push(L, gen_ret);
                    
                    // Returns 1 for the single GameObject pushed, which is a new instance of the
                    // reward prefab.
                    return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
