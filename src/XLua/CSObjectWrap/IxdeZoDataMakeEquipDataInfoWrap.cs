/*
 * Exposes MakeEquipDataInfo to Lua through xLua: __Register installs per-field getter and setter
 * callbacks plus a constructor on the Lua type, and each callback later receives only the Lua
 * state. Every callback looks up the ObjectTranslator for that state and reads the target object
 * from stack slot 1 through Self; setters also read the new value from slot 2. C# exceptions are
 * caught and re-raised as Lua errors carrying the exception text. FinalLevel gets a getter only,
 * matching its readonly field.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataMakeEquipDataInfoWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(IxdeZo.Data.MakeEquipDataInfo);
            // The 7 and 6 equal the getter and setter registrations that follow, so adding or
            // removing an exposed field means changing these counts along with the RegisterFunc
            // lines.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 7, 6, -1);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinalLevel", _g_get_FinalLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MeltValueCost", _g_get_MeltValueCost);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MakeColor", _g_get_MakeColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ExtraLv", _g_get_ExtraLv);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Chance", _g_get_Chance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondPrice", _g_get_DiamondPrice);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ID", _s_set_ID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MeltValueCost", _s_set_MeltValueCost);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MakeColor", _s_set_MakeColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ExtraLv", _s_set_ExtraLv);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Chance", _s_set_Chance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DiamondPrice", _s_set_DiamondPrice);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The constructor callback becomes the class's call handler, and the 1 counts the
            // single class field, UnderlyingSystemType, registered next, which hands Lua the
            // System.Type object.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Slot 1 is the receiver of a field access. A wrong type makes the cast throw, and a null
        /// makes the following field access throw; either way the exception lands in the caller's
        /// catch and becomes a Lua error.
        /// </summary>
        private static IxdeZo.Data.MakeEquipDataInfo Self(ObjectTranslator translator, IntPtr L)
        {
            return (IxdeZo.Data.MakeEquipDataInfo)translator.FastGetCSObj(L, 1);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 holds the class being called, so six constructor arguments give a top of
                // 7; any other count or argument type falls through to the invalid-arguments error
                // below.
                if (LuaAPI.lua_gettop(L) == 7
                    && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<IxdeZo.Data.EquipColor>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER)
                {
                    // Arguments map in constructor order, not field order: MakeEquipDataInfo(101,
                    // 5, color, 2, 0.3, 40) from Lua yields ID 101, FinalLevel 5, ExtraLv 2,
                    // Chance 0.3f, MeltValueCost 40, and DiamondPrice 0.
                    int id = LuaAPI.xlua_tointeger(L, 2);
                    int finalLevel = LuaAPI.xlua_tointeger(L, 3);
                    IxdeZo.Data.EquipColor color;
                    translator.Get(L, 4, out color);
                    int extraLv = LuaAPI.xlua_tointeger(L, 5);
                    // Lua numbers arrive as double, and the cast to float drops precision, so 0.3
                    // is stored as the nearest float.
                    float chance = (float)LuaAPI.lua_tonumber(L, 6);
                    int meltValueCost = LuaAPI.xlua_tointeger(L, 7);

                    // Push wraps the new object for Lua, and returning 1 tells Lua that one value
                    // was returned.
                    translator.Push(L, new IxdeZo.Data.MakeEquipDataInfo(id, finalLevel, color, extraLv, chance, meltValueCost));
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Catching here turns constructor failures into a Lua error rather than letting a
                // managed exception propagate into the Lua call.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.MakeEquipDataInfo constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FinalLevel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Getters push one value and return 1; the setters below push nothing and return
                // 0.
                LuaAPI.xlua_pushinteger(L, Self(translator, L).FinalLevel);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.xlua_pushinteger(L, Self(translator, L).ID);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MeltValueCost(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.xlua_pushinteger(L, Self(translator, L).MeltValueCost);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MakeColor(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // EquipColor is pushed through the translator's EquipColor-specific method, the
                // counterpart of the Get call that the MakeColor setter uses to read it back.
                translator.PushIxdeZoDataEquipColor(L, Self(translator, L).MakeColor);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ExtraLv(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.xlua_pushinteger(L, Self(translator, L).ExtraLv);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Chance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Chance widens from float to double on the way out, so Lua sees the stored float:
                // 0.3f reads as about 0.30000001.
                LuaAPI.lua_pushnumber(L, Self(translator, L).Chance);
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
        static int _s_set_ID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 2 holds the assigned value and is converted directly, without the type
                // checks the constructor performs; the MeltValueCost, ExtraLv and DiamondPrice
                // setters follow the same pattern.
                Self(translator, L).ID = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MeltValueCost(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Self(translator, L).MeltValueCost = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MakeColor(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IxdeZo.Data.MakeEquipDataInfo obj = Self(translator, L);
                IxdeZo.Data.EquipColor color;
                // Get fills color from slot 2 through the translator's EquipColor conversion, the
                // same route the constructor uses for slot 4.
                translator.Get(L, 2, out color);
                obj.MakeColor = color;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ExtraLv(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Self(translator, L).ExtraLv = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Chance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // As in the constructor, the Lua double is narrowed to float.
                Self(translator, L).Chance = (float)LuaAPI.lua_tonumber(L, 2);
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
                // DiamondPrice is not a constructor argument, so in this wrapper this setter is
                // the only Lua route to change it from 0.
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
