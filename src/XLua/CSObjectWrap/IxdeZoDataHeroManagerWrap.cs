/*
 * Exposes the hero manager to Lua. __Register builds two tables: an instance table with one method
 * and two read-only dictionary getters, and a class table whose call creates a new manager. Each
 * callback looks up the translator for the Lua state it receives and reads its receiver from stack
 * slot 1. Each callback also turns any C# exception raised inside its try block into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class IxdeZoDataHeroManagerWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 2, 0 size the metamethod, method, getter and setter tables and
            // match the registrations that follow, so keep them in step when adding a member.
            // While this registration is open, slot -3 holds the method table and -2 the getter
            // table.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.HeroManager), L, translator, 0, 1, 2, 0, -1);
            Utils.RegisterFunc(L, -3, "InitLocalData", new LuaDLL.lua_CSFunction(IxdeZoDataHeroManagerWrap._m_InitLocalData));
            Utils.RegisterFunc(L, -2, "HeroTypeDic", new LuaDLL.lua_CSFunction(IxdeZoDataHeroManagerWrap._g_get_HeroTypeDic));
            Utils.RegisterFunc(L, -2, "HeroIdDic", new LuaDLL.lua_CSFunction(IxdeZoDataHeroManagerWrap._g_get_HeroIdDic));
            Utils.EndObjectRegister(typeof(IxdeZo.Data.HeroManager), L, translator, null, null, null, null, null);
            // The trailing 1, 0, 0 reserve one class field and no static getters or setters. That
            // single field is the UnderlyingSystemType entry placed in the class table at slot -4.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.HeroManager), L, new LuaDLL.lua_CSFunction(IxdeZoDataHeroManagerWrap.__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.HeroManager));
            Utils.EndClassRegister(typeof(IxdeZo.Data.HeroManager), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Calling the class table passes the table itself as argument 1, so a top of
                // exactly 1 means HeroManager() was called with no arguments. Any other count
                // skips the try body and reaches the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    IxdeZo.Data.HeroManager obj = new IxdeZo.Data.HeroManager();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // luaL_error raises a Lua error and does not return normally; returning its result
                // only satisfies the callback signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroManager constructor!");
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HeroIdDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.HeroManager gen_to_be_invoked = (IxdeZo.Data.HeroManager)translator.FastGetCSObj(L, 1);
                // Slot 1 is the receiver, so Lua reads this as manager.HeroIdDic. The dictionary
                // is pushed through the translator as a C# object, and the getter reports one
                // return value.
                translator.Push(L, gen_to_be_invoked.HeroIdDic);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HeroTypeDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.HeroManager gen_to_be_invoked = (IxdeZo.Data.HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HeroTypeDic);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }



        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitLocalData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.HeroManager gen_to_be_invoked = (IxdeZo.Data.HeroManager)translator.FastGetCSObj(L, 1);
                // InitLocalData reads no Lua arguments, and returning 0 tells Lua the call yields
                // nothing.
                gen_to_be_invoked.InitLocalData();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
