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
    public class IxdeZoDataDailyTaskInfoWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.DailyTaskInfo);
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 3, 0, -1);
			
			Utils.RegisterFunc(L, -3, "FinishTask", _m_FinishTask);
			Utils.RegisterFunc(L, -3, "GetDailyTaskSaveData", _m_GetDailyTaskSaveData);
			Utils.RegisterFunc(L, -3, "GetCopy", _m_GetCopy);
			
			Utils.RegisterFunc(L, -2, "TaskSource", _g_get_TaskSource);
			Utils.RegisterFunc(L, -2, "TaskIconString", _g_get_TaskIconString);
			Utils.RegisterFunc(L, -2, "LivenessNum", _g_get_LivenessNum);
			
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
                if(__gen_param_count == 2 && translator.Assignable<IxdeZo.Data.DailyTaskData>(L, 2))
                {
                    IxdeZo.Data.DailyTaskData __gen_param_1 = (IxdeZo.Data.DailyTaskData)translator.GetObject(L, 2, typeof(IxdeZo.Data.DailyTaskData));
                    
                    var __gen_ret = new IxdeZo.Data.DailyTaskInfo(__gen_param_1);
                    translator.Push(L, __gen_ret);
                    return 1;
                }
                if(__gen_param_count == 2 && translator.Assignable<IxdeZo.Data.DailyTaskSaveData>(L, 2))
                {
                    IxdeZo.Data.DailyTaskSaveData __gen_param_1 = (IxdeZo.Data.DailyTaskSaveData)translator.GetObject(L, 2, typeof(IxdeZo.Data.DailyTaskSaveData));
                    
                    var __gen_ret = new IxdeZo.Data.DailyTaskInfo(__gen_param_1);
                    translator.Push(L, __gen_ret);
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.DailyTaskInfo constructor!");
            
        }
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_FinishTask(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DailyTaskInfo __gen_to_be_invoked = (IxdeZo.Data.DailyTaskInfo)translator.FastGetCSObj(L, 1);
			
            {
                    
                    {
                        
                        __gen_to_be_invoked.FinishTask(  );
                        
                        
                        
                        return 0;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetDailyTaskSaveData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DailyTaskInfo __gen_to_be_invoked = (IxdeZo.Data.DailyTaskInfo)translator.FastGetCSObj(L, 1);
			
            {
                    
                    {
                        
                        var __gen_ret = __gen_to_be_invoked.GetDailyTaskSaveData(  );
                        translator.Push(L, __gen_ret);
                            
                        
                        
                        
                        return 1;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCopy(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
		        IxdeZo.Data.DailyTaskInfo __gen_to_be_invoked = (IxdeZo.Data.DailyTaskInfo)translator.FastGetCSObj(L, 1);
			
            {
                    
                    {
                        
                        var __gen_ret = __gen_to_be_invoked.GetCopy(  );
                        translator.Push(L, __gen_ret);
                            
                        
                        
                        
                        return 1;
                    }
                    
            }
            
        } catch(Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TaskSource(RealStatePtr L)
        {
		    try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.DailyTaskInfo gen_to_be_invoked = (IxdeZo.Data.DailyTaskInfo)translator.FastGetCSObj(L, 1);
			    LuaAPI.lua_pushstring(L, gen_to_be_invoked.TaskSource);
			 
			    
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TaskIconString(RealStatePtr L)
        {
		    try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.DailyTaskInfo gen_to_be_invoked = (IxdeZo.Data.DailyTaskInfo)translator.FastGetCSObj(L, 1);
			    LuaAPI.lua_pushstring(L, gen_to_be_invoked.TaskIconString);
			 
			    
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LivenessNum(RealStatePtr L)
        {
		    try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.DailyTaskInfo gen_to_be_invoked = (IxdeZo.Data.DailyTaskInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LivenessNum);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
    }
}
