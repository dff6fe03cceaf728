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


namespace XLua.CSObjectWrap
{
    public class IxdeZoDataWeeklyActivityInfoWrap 
    {
        public IxdeZoDataWeeklyActivityInfoWrap()
        {
        }


        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.WeeklyActivityInfo), L, translator, 0, 6, 10, 3, -1);
            
            Utils.RegisterFunc(L, -3, "FinishTask", _m_FinishTask);
            Utils.RegisterFunc(L, -3, "GetCopy", _m_GetCopy);
            Utils.RegisterFunc(L, -3, "GetData", _m_GetData);
            Utils.RegisterFunc(L, -3, "GetSaveData", _m_GetSaveData);
            Utils.RegisterFunc(L, -3, "AddWeeklyTaskInfo", _m_AddWeeklyTaskInfo);
            Utils.RegisterFunc(L, -3, "LoadData", _m_LoadData);
            
			
			Utils.RegisterFunc(L, -2, "TaskSource", _g_get_TaskSource);
            Utils.RegisterFunc(L, -2, "CurrentLevel", _g_get_CurrentLevel);
            Utils.RegisterFunc(L, -2, "TargetValue", _g_get_TargetValue);
            Utils.RegisterFunc(L, -2, "TaskDescribe", _g_get_TaskDescribe);
            Utils.RegisterFunc(L, -2, "IsCompleted", _g_get_IsCompleted);
            Utils.RegisterFunc(L, -2, "RewardList", _g_get_RewardList);
            Utils.RegisterFunc(L, -2, "MaxLevel", _g_get_MaxLevel);
            Utils.RegisterFunc(L, -2, "TargetValueDic", _g_get_TargetValueDic);
            Utils.RegisterFunc(L, -2, "RewardDic", _g_get_RewardDic);
            Utils.RegisterFunc(L, -2, "DescribeDic", _g_get_DescribeDic);
            
			Utils.RegisterFunc(L, -1, "TargetValueDic", _s_set_TargetValueDic);
            Utils.RegisterFunc(L, -1, "RewardDic", _s_set_RewardDic);
            Utils.RegisterFunc(L, -1, "DescribeDic", _s_set_DescribeDic);
            Utils.EndObjectRegister(typeof(IxdeZo.Data.WeeklyActivityInfo), L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(typeof(IxdeZo.Data.WeeklyActivityInfo), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.WeeklyActivityInfo));
			
			
            Utils.EndClassRegister(typeof(IxdeZo.Data.WeeklyActivityInfo), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.WeeklyActivityData>(L, 2))
                {
                    IxdeZo.Data.WeeklyActivityData _dataInfo = (IxdeZo.Data.WeeklyActivityData)translator.GetObject(L, 2, typeof(IxdeZo.Data.WeeklyActivityData));
                    
                        IxdeZo.Data.WeeklyActivityInfo gen_ret = new IxdeZo.Data.WeeklyActivityInfo(_dataInfo);
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.WeeklyActivityInfo constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_FinishTask(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.FinishTask(  );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCopy(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.WeeklyActivityInfo gen_ret = gen_to_be_invoked.GetCopy(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                object _lua_a = translator.GetObject(L, 2, typeof(object));
                string _luaclasskey = LuaAPI.lua_tostring(L, 3);
                
                    gen_to_be_invoked.GetData( _lua_a, _luaclasskey );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSaveData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.WeeklyTaskSaveData gen_ret = gen_to_be_invoked.GetSaveData(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddWeeklyTaskInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                IxdeZo.Data.WeeklyActivityData _dataInfo = (IxdeZo.Data.WeeklyActivityData)translator.GetObject(L, 2, typeof(IxdeZo.Data.WeeklyActivityData));
                
                    gen_to_be_invoked.AddWeeklyTaskInfo( _dataInfo );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                IxdeZo.Data.WeeklyTaskSaveData _saveData = (IxdeZo.Data.WeeklyTaskSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.WeeklyTaskSaveData));
                
                    gen_to_be_invoked.LoadData( _saveData );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TaskSource(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.TaskSource);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TargetValue(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TargetValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TaskDescribe(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.TaskDescribe);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsCompleted(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCompleted);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RewardList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RewardList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TargetValueDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TargetValueDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RewardDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RewardDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DescribeDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DescribeDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TargetValueDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TargetValueDic = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RewardDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RewardDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DescribeDic(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.WeeklyActivityInfo gen_to_be_invoked = (IxdeZo.Data.WeeklyActivityInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DescribeDic = (System.Collections.Generic.Dictionary<int, string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, string>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
