#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataDamageAccountWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.DamageAccount);
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			
			Utils.RegisterFunc(L, -3, "EventHandler", _m_EventHandler);
			Utils.RegisterFunc(L, -3, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, -3, "DealDamage", _m_DealDamage);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", type);
			
			Utils.EndClassRegister(type, L, translator);
        }
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                int __gen_param_count = LuaAPI.lua_gettop(L);
                if(__gen_param_count == 1)
                {
                    
                    var __gen_ret = new IxdeZo.Data.DamageAccount();
                    translator.Push(L, __gen_ret);
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.DamageAccount constructor!");
            
        }
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DamageAccount __gen_to_be_invoked = (IxdeZo.Data.DamageAccount)translator.FastGetCSObj(L, 1);
			
            {
                string _event = LuaAPI.lua_tostring(L, 2);
                System.Collections.Hashtable _handle = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                
                    
                    {
                        
                        __gen_to_be_invoked.EventHandler( _event, _handle );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DamageAccount __gen_to_be_invoked = (IxdeZo.Data.DamageAccount)translator.FastGetCSObj(L, 1);
			
            {
                    
                    {
                        
                        __gen_to_be_invoked.InitEventListener(  );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DealDamage(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DamageAccount __gen_to_be_invoked = (IxdeZo.Data.DamageAccount)translator.FastGetCSObj(L, 1);
			
            {
                object value = translator.GetObject(L, 2, typeof(object));
                
                    
                    {
                        
                        __gen_to_be_invoked.DealDamage( value );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
    }
}
