/*
 * Exposes IxdeZo.Data.PurchaseActivityInfo to Lua as a class that can only be constructed. The
 * object side registers no methods, getters or setters. The class side offers one constructor that
 * takes an EDActivityData, plus the UnderlyingSystemType field.
 */
using System;
using XLua;
using LitJson;
using CodeStage.AntiCheat.ObscuredTypes;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataPurchaseActivityInfoWrap
    {
        public IxdeZoDataPurchaseActivityInfoWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four zero counts mean nothing is registered between Begin and End.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.PurchaseActivityInfo), L, translator, 0, 0, 0, 0, (-1));
            Utils.EndObjectRegister(typeof(IxdeZo.Data.PurchaseActivityInfo), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(IxdeZo.Data.PurchaseActivityInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, (-4), "UnderlyingSystemType", typeof(IxdeZo.Data.PurchaseActivityInfo));
			Utils.EndClassRegister(typeof(IxdeZo.Data.PurchaseActivityInfo), L, translator);

        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 is the class table, so a count of 2 means exactly one argument.
                // Assignable confirms that argument is an EDActivityData before it is read.
                // PurchaseActivityInfo(data) builds an instance, while a missing or mismatched
                // argument falls through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.EDActivityData>(L, 2))
                {
                    IxdeZo.Data.EDActivityData activityData = (IxdeZo.Data.EDActivityData)translator.GetObject(L, 2, typeof(IxdeZo.Data.EDActivityData));
                    var instance = new IxdeZo.Data.PurchaseActivityInfo(activityData);
                    translator.Push(L, instance);
                    return 1;
                }

            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PurchaseActivityInfo constructor!");
        }
    }
}
