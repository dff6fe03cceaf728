/*
 * Gives Lua read access to a combatant's behaviour data through fifteen getters, plus two methods
 * that link it to role components. The type wrapped is an interface, so Lua can only work with
 * instances created on the C# side; calling the class table always raises an error. Every getter
 * follows the same path: it finds the translator, takes the receiver from stack slot 1, converts
 * the property with the push call that fits its type, and returns one value. The two methods read
 * a second argument as a RoleCpt and return nothing to Lua. No setters are registered, so these
 * properties cannot be assigned through this wrapper.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class IxdeZoDataInterfaceIRoleBehaviorDataWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 2 methods and 15 getters declared here match the RegisterFunc calls that follow
            // one for one. Slot -3 receives methods and -2 receives getters, and any new member
            // must also raise the matching count.
            Utils.BeginObjectRegister(typeof(IxdeZo.DataInterface.IRoleBehaviorData), L, translator, 0, 2, 15, 0, -1);
            Utils.RegisterFunc(L, -3, "SetEnemy", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._m_SetEnemy));
            Utils.RegisterFunc(L, -3, "SetRoleCpt", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._m_SetRoleCpt));
            Utils.RegisterFunc(L, -2, "RoleName", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_RoleName));
            Utils.RegisterFunc(L, -2, "RoleType", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_RoleType));
            Utils.RegisterFunc(L, -2, "RoleId", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_RoleId));
            Utils.RegisterFunc(L, -2, "MoveSpeed", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_MoveSpeed));
            Utils.RegisterFunc(L, -2, "ModelRadius", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_ModelRadius));
            Utils.RegisterFunc(L, -2, "ModelScale", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_ModelScale));
            Utils.RegisterFunc(L, -2, "AttackInterval", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_AttackInterval));
            Utils.RegisterFunc(L, -2, "IsCrit", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_IsCrit));
            Utils.RegisterFunc(L, -2, "HasHitAoe", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_HasHitAoe));
            Utils.RegisterFunc(L, -2, "HitAoeRange", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_HitAoeRange));
            Utils.RegisterFunc(L, -2, "Skills", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_Skills));
            Utils.RegisterFunc(L, -2, "ALive", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_ALive));
            Utils.RegisterFunc(L, -2, "HpRatio", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_HpRatio));
            Utils.RegisterFunc(L, -2, "FightMode", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_FightMode));
            Utils.RegisterFunc(L, -2, "ShootRange", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap._g_get_ShootRange));
            Utils.EndObjectRegister(typeof(IxdeZo.DataInterface.IRoleBehaviorData), L, translator, null, null, null, null, null);
            // Only the UnderlyingSystemType field is reserved on the class table, which is why the
            // class field count is 1.
            Utils.BeginClassRegister(typeof(IxdeZo.DataInterface.IRoleBehaviorData), L, new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleBehaviorDataWrap.__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.DataInterface.IRoleBehaviorData));
            Utils.EndClassRegister(typeof(IxdeZo.DataInterface.IRoleBehaviorData), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // An interface has no constructor to call, so every Lua call of the class table ends
            // here, whatever arguments it passes.
            return LuaDLL.Lua.luaL_error(L, "IxdeZo.DataInterface.IRoleBehaviorData does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AttackInterval(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // lua_pushnumber widens the value to a Lua double. For example, a float of 0.1f
                // arrives in Lua as 0.10000000149011612, so exact equality tests against decimal
                // literals in scripts can fail.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.AttackInterval);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ALive(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The bool becomes a Lua boolean, so scripts can test it directly in conditions
                // without comparing it to a number.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.ALive);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_FightMode(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // FightMode is pushed through the generic translator path rather than a primitive
                // push. Its Lua form is therefore whatever the translator produces for that type.
                translator.Push(L, gen_to_be_invoked.FightMode);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HasHitAoe(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Converted to a Lua boolean, like ALive and IsCrit.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.HasHitAoe);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HitAoeRange(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Widened from C# to a Lua double by lua_pushnumber, with the same float rounding
                // as AttackInterval.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.HitAoeRange);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HpRatio(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The ratio reaches Lua as a double; scripts receive the widened float value, not
                // a rounded decimal.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.HpRatio);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsCrit(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean. The value is read once per access, so a script sees
                // whatever the property returns at that moment.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsCrit);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ModelRadius(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Pushed as a number with float-to-double widening.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.ModelRadius);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ModelScale(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Pushed as a number with float-to-double widening.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.ModelScale);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MoveSpeed(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Pushed as a number with float-to-double widening.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.MoveSpeed);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RoleId(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger sends the id as a Lua integer, not a double, so it can be used
                // as an exact table key or in equality tests.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.RoleId);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RoleName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // lua_pushstring copies the C# string into a Lua string, so a script holds Lua
                // text rather than a C# object.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.RoleName);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RoleType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Like FightMode, RoleType goes through the translator's generic push rather than
                // a primitive push.
                translator.Push(L, gen_to_be_invoked.RoleType);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ShootRange(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.ShootRange);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Skills(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The skills collection is handed to Lua as a C# object through the translator.
                // Scripts index it with the member access that object exposes to Lua, not as a
                // native Lua table.
                translator.Push(L, gen_to_be_invoked.Skills);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetEnemy(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is read from slot 1, because Lua's colon syntax, as in
            // data:SetEnemy(role), puts the object first.
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // Argument 2 is converted by GetObject with RoleCpt as the target type, and the
                // result is cast to RoleCpt before it is passed on.
                IxdeZo.Role.RoleCpt role = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
                gen_to_be_invoked.SetEnemy(role);
                // SetEnemy's effect stays on the C# side; returning 0 tells Lua the call produces
                // no values.
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetRoleCpt(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleBehaviorData gen_to_be_invoked = (IxdeZo.DataInterface.IRoleBehaviorData)translator.FastGetCSObj(L, 1);
                // The component comes from argument 2, converted the same way as in SetEnemy, and
                // the call returns no values to Lua.
                IxdeZo.Role.RoleCpt cpt = (IxdeZo.Role.RoleCpt)translator.GetObject(L, 2, typeof(IxdeZo.Role.RoleCpt));
                gen_to_be_invoked.SetRoleCpt(cpt);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
