/*
 * Exposes objects implementing IxdeZo.DataInterface.IUnitBehaviorData to Lua through xLua.
 * __Register builds an instance metatable that maps Lua names to the static callbacks below, and a
 * class table whose constructor always raises an error. Each callback receives only the Lua state
 * and finds that state's ObjectTranslator. It then takes the target object from stack slot 1 and
 * any argument from slot 2, forwards to the interface member, and returns how many values it left
 * on the stack. C# exceptions are caught in every callback and raised as Lua errors.
 */
#pragma warning disable 414
using System;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static members, so the same callbacks serve every Lua state; per-state data lives
    /// with the state and its translator.
    /// </summary>
    public class IxdeZoDataInterfaceIUnitBehaviorDataWrap 
    {
        /// <summary>
        /// Builds two structures for state L: the instance metatable, between BeginObjectRegister
        /// and EndObjectRegister, and the class table, between BeginClassRegister and
        /// EndClassRegister. Each RegisterFunc or RegisterObject call must sit between the Begin
        /// and End of the structure it belongs to.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Maps the state pointer to its translator; every callback repeats this lookup because
            // it is static and is given nothing but L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The last four numbers count the metamethods, methods, getters and setters registered
			// below (0, 2, 13, 1) and are used to size the tables, so adding or removing a member
			// means updating the matching count.
			Utils.BeginObjectRegister(typeof(IxdeZo.DataInterface.IUnitBehaviorData), L, translator, 0, 2, 13, 1);
			
			// Methods are called with colon syntax, as unit:SetEnemy(role), which puts the object
			// in slot 1 and the argument in slot 2, matching what the callbacks read.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetEnemy", _m_SetEnemy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRoleCpt", _m_SetRoleCpt);
			
			// A getter runs on every read, so unit.HpRatio calls the C# property afresh each time
			// instead of returning a stored value.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleName", _g_get_RoleName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleType", _g_get_RoleType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleId", _g_get_RoleId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveSpeed", _g_get_MoveSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ModelRadius", _g_get_ModelRadius);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AttackInterval", _g_get_AttackInterval);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsCrit", _g_get_IsCrit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasHitAoe", _g_get_HasHitAoe);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HitAoeRange", _g_get_HitAoeRange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LifeBarScreenPos", _g_get_LifeBarScreenPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Skills", _g_get_Skills);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ALive", _g_get_ALive);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HpRatio", _g_get_HpRatio);
            
			// LifeBarScreenPos is the only name in the setter table, so it is the only property
			// Lua can assign; it is also registered as a getter so scripts can read it back.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LifeBarScreenPos", _s_set_LifeBarScreenPos);
            
			// Closes the instance metatable begun above; name lookups from Lua are then served
			// from the method, getter and setter tables filled in between.
			Utils.EndObjectRegister(typeof(IxdeZo.DataInterface.IUnitBehaviorData), L, translator, null, null, null, null, null);

		    // Opens the class table; the creator passed here is what a Lua call on the type itself
		    // runs, and the counts 1, 0, 0 cover one class field and no static getters or setters.
		    Utils.BeginClassRegister(typeof(IxdeZo.DataInterface.IUnitBehaviorData), L, __CreateInstance, 1, 0, 0);
			
			// The single class field, giving Lua the System.Type object for the interface.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.DataInterface.IUnitBehaviorData));
			
		    Utils.EndClassRegister(typeof(IxdeZo.DataInterface.IUnitBehaviorData), L, translator);
        }
		
		
        /// <summary>
        /// An interface has no constructor, so calling the type from Lua always raises this error;
        /// instances reach Lua only when C# pushes them, such as the hero returned by
        /// IUnitManagerLogic.GiveMeAHero.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			
            return LuaAPI.luaL_error(L, "IxdeZo.DataInterface.IUnitBehaviorData does not have a constructor!");
        }
		
		
        
		
        /// <summary>
        /// Backs unit:SetEnemy(role). It converts slot 2 to RoleCpt, forwards it, and returns 0
        /// because it leaves no results on the Lua stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetEnemy(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
                    IxdeZo.Role.RoleCpt _roleCpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
                    gen_to_be_invoked.SetEnemy( _roleCpt );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                // Raises a Lua error whose message holds the exception's full text, so the calling
                // script sees an ordinary Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same flow as SetEnemy for unit:SetRoleCpt(role): it takes the same RoleCpt argument type
        /// but forwards it to SetRoleCpt.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetRoleCpt(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
                    IxdeZo.Role.RoleCpt _roleCpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
                    gen_to_be_invoked.SetRoleCpt( _roleCpt );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Runs on a read of unit.RoleName and pushes the value as a Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.RoleName);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 1, the number of values pushed; this is reached only when no exception
            // occurred, since the catch returns through luaL_error.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                // RoleType goes through the translator's general Push rather than a typed push, so
                // its Lua form depends on how the translator handles that type.
                translator.Push(L, gen_to_be_invoked.RoleType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    // xlua_pushinteger hands RoleId to Lua as an integer, unlike the
                    // lua_pushnumber getters.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RoleId);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MoveSpeed(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    // MoveSpeed, ModelRadius, AttackInterval, HitAoeRange and HpRatio all reach
                    // Lua as plain numbers through lua_pushnumber.
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MoveSpeed);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ModelRadius(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ModelRadius);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AttackInterval(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.AttackInterval);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsCrit(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    // IsCrit, HasHitAoe and ALive arrive as Lua booleans, so scripts can test them
                    // directly.
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCrit);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasHitAoe(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasHitAoe);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HitAoeRange(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.HitAoeRange);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LifeBarScreenPos(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    // Vector2 is a struct, so the property returns a copy. Changing the value Lua
                    // receives does not move the life bar until the script assigns it back, e.g.
                    // local p = unit.LifeBarScreenPos; p.x = p.x + 10; unit.LifeBarScreenPos = p.
                    translator.PushUnityEngineVector2(L, gen_to_be_invoked.LifeBarScreenPos);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Skills(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                // Each read calls the Skills property again and pushes whatever object it returns
                // at that moment.
                translator.Push(L, gen_to_be_invoked.Skills);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ALive(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ALive);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HpRatio(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
			
                    // HpRatio is pushed exactly as the property computes it; nothing here clamps
                    // or rounds it.
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.HpRatio);
                } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs on unit.LifeBarScreenPos = v, with the object in slot 1 and the new value in slot
        /// 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LifeBarScreenPos(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.DataInterface.IUnitBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IUnitBehaviorData)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector2 gen_value;
                // The value is read into a Vector2 before the assignment, so an exception during
                // conversion leaves the property unchanged.
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.LifeBarScreenPos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment leaves no results on the Lua stack.
            return 0;
        }
    }
}
