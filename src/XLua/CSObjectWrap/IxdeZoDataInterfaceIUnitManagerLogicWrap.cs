/*
 * Exposes objects implementing IxdeZo.DataInterface.IUnitManagerLogic to Lua as method calls
 * only. __Register fills an instance metatable with five methods and no getters or setters, and
 * the class table's constructor always raises an error. Each callback finds the state's
 * translator, takes the manager from stack slot 1 and any message from slot 2, forwards to the
 * interface, and turns C# exceptions into Lua errors. The two spawn methods return units as
 * IUnitBehaviorData, whose members scripts then read through that type's wrapper.
 */
#pragma warning disable 414
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class IxdeZoDataInterfaceIUnitManagerLogicWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 5, 0, 0 are metamethods, methods, getters and setters; with no getters
			// or setters, Lua can call this object's methods but cannot read or write its
			// properties.
			Utils.BeginObjectRegister(typeof(IxdeZo.DataInterface.IUnitManagerLogic), L, translator, 0, 5, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeAHero", _m_GiveMeAHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GiveMeSomeMonster", _m_GiveMeSomeMonster);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessHit", _m_ProcessHit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessSkillSelf", _m_ProcessSkillSelf);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessSkillHit", _m_ProcessSkillHit);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.DataInterface.IUnitManagerLogic), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(IxdeZo.DataInterface.IUnitManagerLogic), L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.DataInterface.IUnitManagerLogic));
			
		    Utils.EndClassRegister(typeof(IxdeZo.DataInterface.IUnitManagerLogic), L, translator);
        }
		
		
        /// <summary>
        /// Calling the type from Lua always raises this error, so a manager instance has to be
        /// pushed into Lua from C#.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			
            return LuaAPI.luaL_error(L, "IxdeZo.DataInterface.IUnitManagerLogic does not have a constructor!");
        }
		
		
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeAHero(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the manager the method was called on, as in manager:GiveMeAHero().
            try {
                IxdeZo.DataInterface.IUnitManagerLogic gen_to_be_invoked = (IxdeZo.DataInterface.IUnitManagerLogic)translator.FastGetCSObj(L, 1);
                
                {
                    
                        IxdeZo.DataInterface.IUnitBehaviorData gen_ret = gen_to_be_invoked.GiveMeAHero(  );
                        // The hero is pushed as IUnitBehaviorData, so Lua reads its state through
                        // the getters registered in IxdeZoDataInterfaceIUnitBehaviorDataWrap.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    // One result, the hero, is left on the stack.
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GiveMeSomeMonster(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitManagerLogic gen_to_be_invoked = (IxdeZo.DataInterface.IUnitManagerLogic)translator.FastGetCSObj(L, 1);
                
                {
                    
                        System.Collections.Generic.List<IxdeZo.DataInterface.IUnitBehaviorData> gen_ret = gen_to_be_invoked.GiveMeSomeMonster(  );
                        // The whole List is pushed as one value through the translator's general
                        // path, so the call returns a single result however many monsters the list
                        // holds.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProcessHit(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    IxdeZo.DataInterface.IUnitManagerLogic gen_to_be_invoked = (IxdeZo.DataInterface.IUnitManagerLogic)translator.FastGetCSObj(L, 1);
                    // Slot 2 is converted to HitMessage; an exception from that conversion or from
                    // ProcessHit becomes a Lua error through the catch.
                    IxdeZo.HitMessage _message = (IxdeZo.HitMessage)translator.GetObject(L, 2, typeof(IxdeZo.HitMessage));
                    gen_to_be_invoked.ProcessHit( _message );
                    
                    
                    // Returns 0 because ProcessHit gives Lua no results.
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProcessSkillSelf(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    IxdeZo.DataInterface.IUnitManagerLogic gen_to_be_invoked = (IxdeZo.DataInterface.IUnitManagerLogic)translator.FastGetCSObj(L, 1);
                    // ProcessSkillSelf and ProcessSkillHit both take a SkillMessage from slot 2
                    // and differ only in which interface method receives it.
                    IxdeZo.SkillMessage _message = (IxdeZo.SkillMessage)translator.GetObject(L, 2, typeof(IxdeZo.SkillMessage));
                    gen_to_be_invoked.ProcessSkillSelf( _message );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProcessSkillHit(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    IxdeZo.DataInterface.IUnitManagerLogic gen_to_be_invoked = (IxdeZo.DataInterface.IUnitManagerLogic)translator.FastGetCSObj(L, 1);
                    IxdeZo.SkillMessage _message = (IxdeZo.SkillMessage)translator.GetObject(L, 2, typeof(IxdeZo.SkillMessage));
                    // Same argument handling as ProcessSkillSelf, but forwarding to
                    // ProcessSkillHit.
                    gen_to_be_invoked.ProcessSkillHit( _message );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                // The exception's full text becomes the Lua error message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
