/*
 * Lets Lua scripts drive combat logic through an interface object: creating a hero, creating a set
 * of monsters, resolving a hit and summoning helpers. The interface cannot be constructed from
 * Lua, so scripts must receive an instance from C#. Each method reads its receiver from slot 1 and
 * its arguments from slots 2 onward, converting each one to the declared C# type. Each method then
 * calls the interface and pushes any result back as a single Lua value, and any C# exception
 * raised inside the try block becomes a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;
    using XLua;

    public class IxdeZoDataInterfaceIRoleLogicWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The count of 4 methods matches the four RegisterFunc calls on the method table at
            // slot -3. Getters and setters stay at 0, so Lua has no property access on this type.
            Utils.BeginObjectRegister(typeof(IxdeZo.DataInterface.IRoleLogic), L, translator, 0, 4, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "GiveMeAHero", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleLogicWrap._m_GiveMeAHero));
            Utils.RegisterFunc(L, -3, "GiveMeSomeMonster", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleLogicWrap._m_GiveMeSomeMonster));
            Utils.RegisterFunc(L, -3, "ProcessHit", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleLogicWrap._m_ProcessHit));
            Utils.RegisterFunc(L, -3, "CallHelpers", new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleLogicWrap._m_CallHelpers));
            Utils.EndObjectRegister(typeof(IxdeZo.DataInterface.IRoleLogic), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(IxdeZo.DataInterface.IRoleLogic), L, new LuaDLL.lua_CSFunction(IxdeZoDataInterfaceIRoleLogicWrap.__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.DataInterface.IRoleLogic));
            Utils.EndClassRegister(typeof(IxdeZo.DataInterface.IRoleLogic), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // An interface has no constructor to call, so every attempt to call the class table
            // from Lua is rejected here.
            return LuaDLL.Lua.luaL_error(L, "IxdeZo.DataInterface.IRoleLogic does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CallHelpers(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleLogic gen_to_be_invoked = (IxdeZo.DataInterface.IRoleLogic)translator.FastGetCSObj(L, 1);
                // Argument 2 is read as role data and argument 3 as skill data. Lua passes them as
                // logic:CallHelpers(role, skill).
                IxdeZo.DataInterface.IRoleData caller = (IxdeZo.DataInterface.IRoleData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleData));
                IxdeZo.DataInterface.ISkillData skill = (IxdeZo.DataInterface.ISkillData)translator.GetObject(L, 3, typeof(IxdeZo.DataInterface.ISkillData));
                // The list starts as null only to satisfy the out parameter; CallHelpers fills it.
                List<IxdeZo.DataInterface.IRoleData> helpers = null;
                gen_to_be_invoked.CallHelpers(caller, skill, out helpers);
                // The out list becomes the Lua return value. Scripts therefore write local helpers
                // = logic:CallHelpers(role, skill) instead of receiving an out argument.
                translator.Push(L, helpers);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GiveMeAHero(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleLogic gen_to_be_invoked = (IxdeZo.DataInterface.IRoleLogic)translator.FastGetCSObj(L, 1);
                IxdeZo.DataInterface.IRoleData data = gen_to_be_invoked.GiveMeAHero();
                // The new role data goes back to Lua as one C# object through the translator.
                translator.Push(L, data);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GiveMeSomeMonster(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleLogic gen_to_be_invoked = (IxdeZo.DataInterface.IRoleLogic)translator.FastGetCSObj(L, 1);
                List<IxdeZo.DataInterface.IRoleData> datas = gen_to_be_invoked.GiveMeSomeMonster();
                // The whole list goes back as one C# object value, not as a Lua table, so scripts
                // use the list's own members to read it.
                translator.Push(L, datas);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ProcessHit(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.DataInterface.IRoleLogic gen_to_be_invoked = (IxdeZo.DataInterface.IRoleLogic)translator.FastGetCSObj(L, 1);
                // Three objects are read in order: a role data from slot 2, a skill from slot 3
                // and a second role data from slot 4. Swapping the two role arguments in a script
                // would swap their parts in ProcessHit.
                IxdeZo.DataInterface.IRoleData source = (IxdeZo.DataInterface.IRoleData)translator.GetObject(L, 2, typeof(IxdeZo.DataInterface.IRoleData));
                IxdeZo.DataInterface.ISkillData skill = (IxdeZo.DataInterface.ISkillData)translator.GetObject(L, 3, typeof(IxdeZo.DataInterface.ISkillData));
                IxdeZo.DataInterface.IRoleData target = (IxdeZo.DataInterface.IRoleData)translator.GetObject(L, 4, typeof(IxdeZo.DataInterface.IRoleData));
                // lua_tonumber gives 0 when slot 5 is missing or not convertible, so a script that
                // omits the ratio passes 0.0f instead of failing. A numeric string such as "0.5"
                // converts to 0.5. The double is then narrowed to float, so 0.1 becomes 0.1f.
                float hitRatio = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                gen_to_be_invoked.ProcessHit(source, skill, target, hitRatio);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
