/*
 * Exposes a FashionManager instance to Lua through xLua. __Register fills the instance tables with
 * methods and a property pair, and sets up a class table whose constructor is __CreateInstance.
 * Each static callback below runs when a script touches the matching member: it finds the
 * ObjectTranslator for the Lua state, takes the target object from stack slot 1, converts the
 * remaining slots to C# arguments, calls the manager and pushes any result back. C# exceptions are
 * caught and raised as Lua errors carrying the exception text, so they do not unwind through the
 * native Lua call. The tables exist for a state only after __Register has run for it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using IxdeZo.Data;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and no fields; each callback looks up its translator from the
    /// Lua state pointer it receives, so nothing is shared between calls.
    /// </summary>
    public class IxdeZoDataFashionManagerWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            // The translator links C# objects to Lua values for this state, and every registration
            // call below needs it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing numbers count the metamethods (0), instance methods (9), getters (1)
            // and setters (1) registered before EndObjectRegister; keep them equal to the entries
            // below when a member is added or removed.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.FashionManager), L, translator, 0, 9, 1, 1);
            // Each callback reads the manager from slot 1, so scripts call these members with a
            // colon, as in mgr:InitLocalData(), which puts mgr in that slot.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomFashionInfo", _m_GetRandomFashionInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFashionCopy", _m_GetFashionCopy);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFashionById", _m_GetFashionById);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFashionByRewardId", _m_GetFashionByRewardId);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroFashionByLevel", _m_GetHeroFashionByLevel);
            // GetFashionCptData has three C# overloads but only one Lua name; its callback chooses
            // the overload at run time from the arguments.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFashionCptData", _m_GetFashionCptData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshMyselfRoleFashion", _m_RefreshMyselfRoleFashion);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshRoleFashion", _m_RefreshRoleFashion);
            
			
            // Reading mgr.FashionInfoList runs this getter, and assigning to it runs the setter
            // registered under the same name.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FashionInfoList", _g_get_FashionInfoList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "FashionInfoList", _s_set_FashionInfoList);
            
            // Closes the instance tables once all methods, getters and setters above are in place;
            // the null arguments supply no extra callbacks.
            Utils.EndObjectRegister(typeof(IxdeZo.Data.FashionManager), L, translator, null, null, 
			    null, null, null);

            // The class table gets __CreateInstance as its constructor, one class field and no
            // static getters or setters, matching the single RegisterObject call below.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.FashionManager), L, __CreateInstance, 1, 0, 0);
			// Gives scripts the System.Type of FashionManager itself; this is the one class field
			// counted above.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.FashionManager));
			
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.FashionManager), L, translator);
        }
        
        /// <summary>
        /// The attribute marks the method as a callback entered from native Lua code, which
        /// ahead-of-time compiled platforms need in order to build an entry point for it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Calling the class from Lua passes the class table as the first and only stack
                // value, so a count of exactly 1 means no constructor arguments; any extra
                // argument falls through to the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.FashionManager gen_ret = new IxdeZo.Data.FashionManager();
                    translator.Push(L, gen_ret);
                    // One result is returned: the new manager, wrapped for Lua by the translator.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not come back normally; returning its
                // value is the usual form for a Lua C function.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FashionManager constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                // Slot 1 is self; if it does not hold a FashionManager, the cast or the call
                // throws, and the catch turns that into a Lua error.
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.InitLocalData(  );
                
                
                
                // Zero results, since InitLocalData returns nothing to the script.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRandomFashionInfo(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                // Slot 2 goes through the translator's conversion to the FashionPos enum instead
                // of being read as a plain integer.
                IxdeZo.Data.FashionPos pos_val;translator.Get(L, 2, out pos_val);
                
                    IxdeZo.Data.FashionInfo gen_ret = gen_to_be_invoked.GetRandomFashionInfo( pos_val );
                    translator.Push(L, gen_ret);
                    
                
                
                
                // One result: the FashionInfo the manager returned, pushed through the translator.
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFashionCopy(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                // The id is read straight from slot 2 as an integer, without an Assignable check
                // like the one in GetFashionCptData.
                int _fashionId = LuaAPI.xlua_tointeger(L, 2);
                
                    IxdeZo.Data.FashionInfo gen_ret = gen_to_be_invoked.GetFashionCopy( _fashionId );
                    translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFashionById(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                int id = LuaAPI.xlua_tointeger(L, 2);
                
                    IxdeZo.Data.FashionInfo gen_ret = gen_to_be_invoked.GetFashionById( id );
                    translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFashionByRewardId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                // The reward id comes from slot 2 in the same way; the manager decides which
                // FashionInfo matches it.
                int rewardId = LuaAPI.xlua_tointeger(L, 2);
                
                    IxdeZo.Data.FashionInfo gen_ret = gen_to_be_invoked.GetFashionByRewardId( rewardId );
                    translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHeroFashionByLevel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                IxdeZo.Data.HeroType _heroType;translator.Get(L, 2, out _heroType);
                // Arguments are positional: hero type in slot 2, level in slot 3 and position in
                // slot 4, so the call reads mgr:GetHeroFashionByLevel(heroType, level, pos).
                int _level = LuaAPI.xlua_tointeger(L, 3);
                IxdeZo.Data.FashionPos _fashionPos;translator.Get(L, 4, out _fashionPos);
                
                    IxdeZo.Data.FashionInfo gen_ret = gen_to_be_invoked.GetHeroFashionByLevel( _heroType, _level, _fashionPos );
                    translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFashionCptData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            // The count includes self, so one Lua argument gives 2 and two arguments give 3.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                // Branches are tried in order and the first match wins, so a value assignable to
                // both HeroInfo and GuildBossInfo reaches the HeroInfo overload. Example:
                // mgr:GetFashionCptData(hero) leaves 2 values with a HeroInfo in slot 2, so this
                // branch runs.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.HeroInfo>(L, 2)) 
                {
                    IxdeZo.Data.HeroInfo _info = (IxdeZo.Data.HeroInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.HeroInfo));
                    
                        IxdeZo.Data.FashionCptData gen_ret = gen_to_be_invoked.GetFashionCptData( _info );
                        translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // Reached only when slot 2 failed the HeroInfo check above, since that branch
                // returns on a match.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.GuildBossInfo>(L, 2)) 
                {
                    IxdeZo.Data.GuildBossInfo _info = (IxdeZo.Data.GuildBossInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildBossInfo));
                    
                        IxdeZo.Data.FashionCptData gen_ret = gen_to_be_invoked.GetFashionCptData( _info );
                        translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // Example: mgr:GetFashionCptData(hero, fashion) leaves 3 values, so only this
                // branch can match, and both slot 2 and slot 3 must pass their type checks.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.HeroInfo>(L, 2)&& translator.Assignable<IxdeZo.Data.FashionInfo>(L, 3)) 
                {
                    IxdeZo.Data.HeroInfo _info = (IxdeZo.Data.HeroInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.HeroInfo));
                    IxdeZo.Data.FashionInfo _fashionInfo = (IxdeZo.Data.FashionInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.FashionInfo));
                    
                        IxdeZo.Data.FashionCptData gen_ret = gen_to_be_invoked.GetFashionCptData( _info, _fashionInfo );
                        translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example with a wrong argument count or with a
            // slot 2 value of neither accepted type.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FashionManager.GetFashionCptData!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshMyselfRoleFashion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                
                // Takes nothing but the manager in slot 1 and returns nothing to Lua.
                gen_to_be_invoked.RefreshMyselfRoleFashion(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshRoleFashion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                // There is only one overload here, so slot 2 is converted straight to FashionCpt
                // with no Assignable check first.
                IxdeZo.Fashion.FashionCpt _fashionCpt = (IxdeZo.Fashion.FashionCpt)translator.GetObject(L, 2, typeof(IxdeZo.Fashion.FashionCpt));
                
                gen_to_be_invoked.RefreshRoleFashion( _fashionCpt );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FashionInfoList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                // Pushes the manager's current list as the getter's single result.
                translator.Push(L, gen_to_be_invoked.FashionInfoList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This return follows the try block, so it is reached only after the push succeeded.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FashionInfoList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FashionManager gen_to_be_invoked = (IxdeZo.Data.FashionManager)translator.FastGetCSObj(L, 1);
                // Replaces the manager's list with the slot 2 value converted to
                // List<FashionInfo>; a setter leaves no results, so it returns 0 below.
                gen_to_be_invoked.FashionInfoList = (System.Collections.Generic.List<IxdeZo.Data.FashionInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FashionInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
    }
}
