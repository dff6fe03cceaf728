/*
 * Binds seven instance methods of IxdeZo.UI.WorldBossWindowUI to Lua, along with a parameterless
 * constructor. Each method callback follows the same path. It finds the translator for the Lua
 * state and takes the target object from stack slot 1. It converts any further slots to the C#
 * parameter types, calls the method and returns zero results. Any C# exception becomes a Lua error
 * whose message holds the exception text, so Lua callers see failures as ordinary errors.
 * __Register has to run for a state before Lua calls can reach these callbacks.
 */
using System;
using System.Collections;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIWorldBossWindowUIWrap
    {
		public IxdeZoUIWorldBossWindowUIWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
			// The fifth argument, 7, equals the number of METHOD_IDX registrations that follow; no
			// getters or setters exist.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.WorldBossWindowUI), L, _trans, 0, 7, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInitialize", _m_OnInitialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnWindowOpen", _m_OnWindowOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadContent", _m_LoadContent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleNewLogicChange", _m_HandleNewLogicChange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
			Utils.EndObjectRegister(typeof(IxdeZo.UI.WorldBossWindowUI), L, _trans, null, null, null, null, null);
			
			// The class table gets only UnderlyingSystemType as a field, hence the field count 1,
			// and __CreateInstance as its constructor.
			Utils.BeginClassRegister(typeof(IxdeZo.UI.WorldBossWindowUI), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.WorldBossWindowUI));
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.WorldBossWindowUI), L, _trans);
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only the no-argument form is supported: a stack holding exactly one value builds
				// the window object, and anything else falls through to the error below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					IxdeZo.UI.WorldBossWindowUI _o = new IxdeZo.UI.WorldBossWindowUI();
					_trans.Push(L, _o);
					return 1;
				}
				
			}
			catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			// Reached whenever the stack held some count other than one value.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.UI.WorldBossWindowUI constructor!");
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnInitialize(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The object from slot 1 is cast directly to the window type. A wrong value there
                // leads to an exception inside the try, which the catch reports to Lua.
                IxdeZo.UI.WorldBossWindowUI _obj = (IxdeZo.UI.WorldBossWindowUI)_trans.FastGetCSObj(L, 1);
                
                    _obj.OnInitialize();
                    
                    
                    
                    // OnInitialize has no result, so the callback reports zero return values.
                    return 0;
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnWindowOpen(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WorldBossWindowUI _obj = (IxdeZo.UI.WorldBossWindowUI)_trans.FastGetCSObj(L, 1);
                
                {
                    // Slots 2 and 3 go through the translator's typed conversion, into a Hashtable
                    // and an MMUIWindowInfo, in the order OnWindowOpen expects.
                    Hashtable _ht = (Hashtable)_trans.GetObject(L, 2, typeof(Hashtable));
                    FensaVel.UI.MMUIWindowInfo _info = (FensaVel.UI.MMUIWindowInfo)_trans.GetObject(L, 3, typeof(FensaVel.UI.MMUIWindowInfo));
                    
                    _obj.OnWindowOpen( _ht, _info);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e) {
                // A failed conversion of slot 2 or 3 also lands here, since the GetObject calls
                // sit inside the try.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadContent(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WorldBossWindowUI _obj = (IxdeZo.UI.WorldBossWindowUI)_trans.FastGetCSObj(L, 1);
                
                    // LoadContent takes no arguments, so only slot 1 is read.
                    _obj.LoadContent();
                    
                    
                    
                    return 0;
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Register(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WorldBossWindowUI _obj = (IxdeZo.UI.WorldBossWindowUI)_trans.FastGetCSObj(L, 1);
                
                {
                    string eventName = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    // Register receives one string argument, the same shape HandleNewLogicChange
                    // uses below.
                    _obj.Register( eventName);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Obsolete(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WorldBossWindowUI _obj = (IxdeZo.UI.WorldBossWindowUI)_trans.FastGetCSObj(L, 1);
                
                    // Obsolete is exposed like any other method; the callback reads nothing beyond
                    // the target.
                    _obj.Obsolete();
                    
                    
                    
                    return 0;
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HandleNewLogicChange(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WorldBossWindowUI _obj = (IxdeZo.UI.WorldBossWindowUI)_trans.FastGetCSObj(L, 1);
                
                {
                    // Same shape as the Register callback: one string from slot 2 and no result.
                    string eventName = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    _obj.HandleNewLogicChange( eventName);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EventHandler(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.WorldBossWindowUI _obj = (IxdeZo.UI.WorldBossWindowUI)_trans.FastGetCSObj(L, 1);
                
                {
                    // EventHandler takes two arguments: the string comes from slot 2 and the
                    // Hashtable from slot 3, as in a Lua call win:EventHandler(name, data).
                    string eventName = LuaDLL.Lua.lua_tostring(L, 2);
                    Hashtable _ht = (Hashtable)_trans.GetObject(L, 3, typeof(Hashtable));
                    
                    _obj.EventHandler( eventName, _ht);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
		
		
		
    }
}
