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
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataDevelopFundManagerWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.DevelopFundManager);
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 4, 1, -1);
			
			Utils.RegisterFunc(L, -3, "Register", _m_Register);
			Utils.RegisterFunc(L, -3, "EventHandler", _m_EventHandler);
			Utils.RegisterFunc(L, -3, "PurchaseFund", _m_PurchaseFund);
			Utils.RegisterFunc(L, -3, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, -3, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, -3, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, -3, "SetFundValue", _m_SetFundValue);
			Utils.RegisterFunc(L, -3, "Save", _m_Save);
			Utils.RegisterFunc(L, -3, "Load", _m_Load);
			Utils.RegisterFunc(L, -3, "LoadFromServer", _m_LoadFromServer);
			
			Utils.RegisterFunc(L, -2, "FundPrice", _g_get_FundPrice);
			Utils.RegisterFunc(L, -2, "IsFundPurchase", _g_get_IsFundPurchase);
			Utils.RegisterFunc(L, -2, "IsFundAvailable", _g_get_IsFundAvailable);
			Utils.RegisterFunc(L, -2, "AllDevelopFundInfo", _g_get_AllDevelopFundInfo);
			
			Utils.RegisterFunc(L, -1, "AllDevelopFundInfo", _s_set_AllDevelopFundInfo);
			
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
                    
                    var __gen_ret = new IxdeZo.Data.DevelopFundManager();
                    translator.Push(L, __gen_ret);
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.DevelopFundManager constructor!");
            
        }
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
            {
                string _event = LuaAPI.lua_tostring(L, 2);
                
                    
                    {
                        
                        __gen_to_be_invoked.Register( _event );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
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
        static int _m_PurchaseFund(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
            {
                    
                    {
                        
                        __gen_to_be_invoked.PurchaseFund(  );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
            {
                    
                    {
                        
                        __gen_to_be_invoked.InitNewHeroData(  );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
            {
                    
                    {
                        
                        __gen_to_be_invoked.InitLocalData(  );
                        
                        
                        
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
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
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
        static int _m_SetFundValue(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
            {
                int price = LuaAPI.xlua_tointeger(L, 2);
                
                    
                    {
                        
                        __gen_to_be_invoked.SetFundValue( price );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Save(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
            {
                    
                    {
                        
                        __gen_to_be_invoked.Save(  );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Load(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
            {
                    
                    {
                        
                        __gen_to_be_invoked.Load(  );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadFromServer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DevelopFundManager __gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
			
            {
                LitJson.JsonData fundInfo = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                    
                    {
                        
                        __gen_to_be_invoked.LoadFromServer( fundInfo );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FundPrice(RealStatePtr L)
        {
		    try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.DevelopFundManager gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FundPrice);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsFundPurchase(RealStatePtr L)
        {
		    try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.DevelopFundManager gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.IsFundPurchase);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsFundAvailable(RealStatePtr L)
        {
		    try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.DevelopFundManager gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.IsFundAvailable);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllDevelopFundInfo(RealStatePtr L)
        {
		    try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.DevelopFundManager gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllDevelopFundInfo);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllDevelopFundInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.DevelopFundManager gen_to_be_invoked = (IxdeZo.Data.DevelopFundManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllDevelopFundInfo = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.DevelopFundInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.DevelopFundInfo>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
