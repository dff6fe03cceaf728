/*
 * Exposes MakeEquipInfo to Lua through xLua with the same callback pattern as the other wrapper:
 * each callback finds the ObjectTranslator for the Lua state, takes the receiver from slot 1 and
 * any new value from slot 2, and maps C# exceptions to Lua errors. MeltValueCost is readable only,
 * matching its readonly field, while EquipToMake and DiamondPrice can be read and written.
 * EquipInfo values travel as translated objects, read through GetEquipInfo and written back with
 * Push.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataMakeEquipInfoWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(IxdeZo.Data.MakeEquipInfo);
            // Three getters and two setters are registered below, matching the 3 and 2 here.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 2, -1);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MeltValueCost", _g_get_MeltValueCost);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipToMake", _g_get_EquipToMake);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondPrice", _g_get_DiamondPrice);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipToMake", _s_set_EquipToMake);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DiamondPrice", _s_set_DiamondPrice);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Registers the constructor as the class's call handler, along with the one class
            // field, UnderlyingSystemType.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            Utils.EndClassRegister(type, L, translator);
        }

        private static IxdeZo.Data.MakeEquipInfo Self(ObjectTranslator translator, IntPtr L)
        {
            return (IxdeZo.Data.MakeEquipInfo)translator.FastGetCSObj(L, 1);
        }

        /// <summary>
        /// Unlike Self's fast lookup, GetObject receives the target type, so the translator does
        /// the conversion for the given slot; both the constructor and the EquipToMake setter read
        /// slot 2 through this helper.
        /// </summary>
        private static IxdeZo.Data.EquipInfo GetEquipInfo(ObjectTranslator translator, IntPtr L, int index)
        {
            return (IxdeZo.Data.EquipInfo)translator.GetObject(L, index, typeof(IxdeZo.Data.EquipInfo));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The four-value form is tested first: the class plus equipment, melt cost and
                // diamond price, so MakeEquipInfo(equip, 30, 800) sets DiamondPrice to 800.
                if (LuaAPI.lua_gettop(L) == 4
                    && translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
                    && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    IxdeZo.Data.EquipInfo equipInfo = GetEquipInfo(translator, L, 2);
                    int meltValueCost = LuaAPI.xlua_tointeger(L, 3);
                    int diamondPrice = LuaAPI.xlua_tointeger(L, 4);

                    translator.Push(L, new IxdeZo.Data.MakeEquipInfo(equipInfo, meltValueCost, diamondPrice));
                    return 1;
                }
                // With the price omitted the top is 3 and the C# default applies, so
                // MakeEquipInfo(equip, 30) gives DiamondPrice 500.
                if (LuaAPI.lua_gettop(L) == 3
                    && translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    IxdeZo.Data.EquipInfo equipInfo = GetEquipInfo(translator, L, 2);
                    int meltValueCost = LuaAPI.xlua_tointeger(L, 3);

                    translator.Push(L, new IxdeZo.Data.MakeEquipInfo(equipInfo, meltValueCost));
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when neither argument pattern matches, for example a call with only the
            // equipment or with a non-number cost.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.MakeEquipInfo constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MeltValueCost(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // No setter is registered for MeltValueCost, so Lua can read it but has no
                // registered handler for assigning it.
                LuaAPI.xlua_pushinteger(L, Self(translator, L).MeltValueCost);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_EquipToMake(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The getter returns one value, the EquipToMake object passed through the
                // translator's general Push.
                translator.Push(L, Self(translator, L).EquipToMake);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DiamondPrice(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.xlua_pushinteger(L, Self(translator, L).DiamondPrice);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_EquipToMake(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The new equipment is read from slot 2 through GetEquipInfo, the same conversion
                // the constructor applies.
                Self(translator, L).EquipToMake = GetEquipInfo(translator, L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DiamondPrice(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Unlike the constructor, this assignment can change the price after creation, for
                // example from the default 500.
                Self(translator, L).DiamondPrice = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
