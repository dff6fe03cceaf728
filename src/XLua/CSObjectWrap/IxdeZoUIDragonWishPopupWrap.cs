/*
 * Makes IxdeZo.UI.DragonWishPopup constructible and callable from Lua. __Register installs three
 * instance methods and a class table whose constructor is __CreateInstance. Each method callback
 * resolves the ObjectTranslator for the state, takes the popup from stack slot 1, forwards any
 * further slots as typed arguments and returns no values to Lua. Exceptions thrown by the popup or
 * by argument conversion become Lua errors that carry the full exception text.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIDragonWishPopupWrap
    {
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 3 presizes the method table for OnInitialize, LoadContent and OnWindowOpen, the
			// three RegisterFunc calls below.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.DragonWishPopup), L, translator, 0, 3, 0, 0, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInitialize", _m_OnInitialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadContent", _m_LoadContent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnWindowOpen", _m_OnWindowOpen);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.DragonWishPopup), L, translator, null, null, null, null, null);

		    // The 1 counts the UnderlyingSystemType field registered below.
		    Utils.BeginClassRegister(typeof(IxdeZo.UI.DragonWishPopup), L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.DragonWishPopup));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.DragonWishPopup), L, translator);
		}
		[MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // One stack value means a call with no constructor arguments, and anything else
                // reaches the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    IxdeZo.UI.DragonWishPopup __cl_gen_ret = new IxdeZo.UI.DragonWishPopup();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.DragonWishPopup constructor!");
        }
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_OnInitialize(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // OnInitialize takes no arguments, so only the target in slot 1 is read. A target
                // of another type fails the cast and raises a Lua error.
                IxdeZo.UI.DragonWishPopup __cl_gen_to_be_invoked = (IxdeZo.UI.DragonWishPopup)translator.FastGetCSObj(L, 1);
            
				
                
                __cl_gen_to_be_invoked.OnInitialize(  );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_LoadContent(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.DragonWishPopup __cl_gen_to_be_invoked = (IxdeZo.UI.DragonWishPopup)translator.FastGetCSObj(L, 1);
            
				
                
                // LoadContent follows the same path: the target comes from slot 1, nothing else is
                // read and nothing is pushed.
                __cl_gen_to_be_invoked.LoadContent(  );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_OnWindowOpen(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.DragonWishPopup __cl_gen_to_be_invoked = (IxdeZo.UI.DragonWishPopup)translator.FastGetCSObj(L, 1);
            
				
                // Slots 2 and 3 are converted to a Hashtable and a FensaVel.UI.MMUIWindowInfo, and
                // either cast throws if the translator yields a different type.
                System.Collections.Hashtable _inData = (System.Collections.Hashtable)translator.GetObject(L, 2, typeof(System.Collections.Hashtable));
                FensaVel.UI.MMUIWindowInfo _winInfo = (FensaVel.UI.MMUIWindowInfo)translator.GetObject(L, 3, typeof(FensaVel.UI.MMUIWindowInfo));
                
                __cl_gen_to_be_invoked.OnWindowOpen( _inData, _winInfo );
                
                
                
                // Nothing is pushed, so Lua receives no results from OnWindowOpen.
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
		
		
		
		
    }
}
