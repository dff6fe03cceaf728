/*
 * Exposes a FightPowerAccountManager instance to Lua through xLua. __Register fills the instance
 * tables with five methods and five PowerFrom property pairs, and gives the class table a
 * parameterless constructor. Method callbacks read strings, a Hashtable or a
 * PowerChangeTriggerEnum from the Lua stack after the manager in slot 1 and forward them to the
 * manager. The property getters push the current values, and the setters convert the new value to
 * ObscuredInt before assigning it. Any C# exception becomes a Lua error carrying the exception
 * text.
 */
using System;
using UnityEngine;
using XLua;
using IxdeZo.Data;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Like the other wrappers it keeps no state; each static callback works only from the Lua
    /// state it is given.
    /// </summary>
    public class IxdeZoDataFightPowerAccountManagerWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts: no metamethods, five methods, five getters and five setters; they must stay
            // equal to the registrations that follow.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.FightPowerAccountManager), L, translator, 0, 5, 5, 5);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Register", _m_Register);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Obsolete", _m_Obsolete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TriggerRefreshPower", _m_TriggerRefreshPower);
            
			
            // Getters and setters are registered in pairs under the same name, so Lua code reads
            // and assigns mgr.PowerFromAttri as if it were a field.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PowerFromAttri", _g_get_PowerFromAttri);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PowerFromSkill", _g_get_PowerFromSkill);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PowerFromGenius", _g_get_PowerFromGenius);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PowerFromPet", _g_get_PowerFromPet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PowerFromJewel", _g_get_PowerFromJewel);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PowerFromAttri", _s_set_PowerFromAttri);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PowerFromSkill", _s_set_PowerFromSkill);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PowerFromGenius", _s_set_PowerFromGenius);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PowerFromPet", _s_set_PowerFromPet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PowerFromJewel", _s_set_PowerFromJewel);
            
            // Closes the instance tables after all fifteen entries above; the null arguments add
            // no further callbacks.
            Utils.EndObjectRegister(typeof(IxdeZo.Data.FightPowerAccountManager), L, translator, null, null, 
			    null, null, null);

            // One class field (UnderlyingSystemType) and no static getters or setters, matching
            // what is registered before EndClassRegister.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.FightPowerAccountManager), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.FightPowerAccountManager));
			
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.FightPowerAccountManager), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Only a bare call on the class, which leaves just the class table on the stack,
                // builds a manager; passing any argument gives the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.FightPowerAccountManager gen_ret = new IxdeZo.Data.FightPowerAccountManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack count is not 1, since a successful construction has already
            // returned.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FightPowerAccountManager constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                // Slot 1 must hold the manager; otherwise the cast or the call throws, and the
                // catch reports it as a Lua error.
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.InitEventListener(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                // Slot 2 is read as a Lua string and passed on as self, so the call reads
                // mgr:Register(name).
                string self = LuaAPI.lua_tostring(L, 2);
                
                gen_to_be_invoked.Register( self );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Obsolete(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                
                // Takes no arguments beyond the manager itself and returns nothing to Lua.
                gen_to_be_invoked.Obsolete(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EventHandler(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                string arg1 = LuaAPI.lua_tostring(L, 2);
                // Slot 3 is converted through the translator to System.Collections.Hashtable, so
                // the Lua value passed there must map to that type for the handler to receive it.
                System.Collections.Hashtable arg2 = (System.Collections.Hashtable)translator.GetObject(L, 3, typeof(System.Collections.Hashtable));
                
                // The two arguments are forwarded in stack order: the string from slot 2 first,
                // then the Hashtable from slot 3.
                gen_to_be_invoked.EventHandler( arg1, arg2 );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_TriggerRefreshPower(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                // The trigger in slot 2 goes through the translator's enum conversion to
                // PowerChangeTriggerEnum.
                IxdeZo.Data.PowerChangeTriggerEnum arg0;translator.Get(L, 2, out arg0);
                
                gen_to_be_invoked.TriggerRefreshPower( arg0 );
                
                
                
                // Zero results, since TriggerRefreshPower returns nothing to the script.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PowerFromAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                // Pushes the current value as the one result; the other four getters follow the
                // same pattern for their own property.
                translator.Push(L, gen_to_be_invoked.PowerFromAttri);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This return follows the try block, so it runs only after the push succeeded.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PowerFromSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PowerFromSkill);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PowerFromGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PowerFromGenius);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PowerFromPet(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PowerFromPet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PowerFromJewel(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PowerFromJewel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PowerFromAttri(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                // The new value in slot 2 is converted to ObscuredInt, the type the property is
                // assigned from, before the assignment.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PowerFromAttri = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no results on the stack, so it returns 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PowerFromSkill(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                // Same conversion as the PowerFromAttri setter, but for the skill figure.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PowerFromSkill = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PowerFromGenius(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                // Same conversion pattern for the genius figure.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PowerFromGenius = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PowerFromPet(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                // Same conversion pattern for the pet figure.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PowerFromPet = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PowerFromJewel(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FightPowerAccountManager gen_to_be_invoked = (IxdeZo.Data.FightPowerAccountManager)translator.FastGetCSObj(L, 1);
                // Last of the five setters; adding another property means a getter, a setter, both
                // registrations and the count update in __Register.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PowerFromJewel = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
    }
}
