/*
 * Exposes IxdeZo.Data.PrivilegeManager to Lua through xLua. __Register fills the object tables
 * with twelve instance methods, eight property getters and five property setters, then builds the
 * class table whose call creates instances. Each member callback follows the same path: it finds
 * the ObjectTranslator bound to the Lua state, reads the instance from stack slot 1 and any
 * arguments from later slots, calls the C# member, and returns how many values it pushed. The
 * wrapper keeps no state of its own, since all data lives on the PrivilegeManager instance. A C#
 * exception is caught and raised in Lua as an error that carries the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.Collections;
using LitJson;
using CodeStage.AntiCheat.ObscuredTypes;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Only the static members are used by Lua; the instance constructor has an empty body.
    /// </summary>
    public class IxdeZoDataPrivilegeManagerWrap
    {
        public IxdeZoDataPrivilegeManagerWrap()
        {
        }
        /// <summary>
        /// Every callback below looks up its ObjectTranslator from the pool by the Lua state
        /// pointer, so this must run against a state whose translator is already in that pool. Each
        /// Begin call has a matching End call, and the tables are filled in between.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 12, 8 and 5 size the method, getter and setter tables and match the
            // registrations that follow. Change them together whenever a member is added to or
            // removed from the lists below. The leading 0 means no extra metamethods are
            // registered.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.PrivilegeManager), L, translator, 0, 12, 8, 5, (-1));
            // Slot -3 is the method table. Lua calls these with colon syntax, obj:Name(...), so
            // the instance arrives in slot 1 and real arguments start at slot 2. Calling with a
            // dot instead shifts every argument down one slot.
            Utils.RegisterFunc(L, -3, "Register", _m_Register);
            Utils.RegisterFunc(L, -3, "EventHandler", _m_EventHandler);
            Utils.RegisterFunc(L, -3, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, -3, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, -3, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, -3, "ReceiveReward", _m_ReceiveReward);
            Utils.RegisterFunc(L, -3, "OnServerMessage", _m_OnServerMessage);
            Utils.RegisterFunc(L, -3, "HandlerVipData", _m_HandlerVipData);
            Utils.RegisterFunc(L, -3, "HandleLoginOrRefresh", _m_HandleLoginOrRefresh);
            Utils.RegisterFunc(L, -3, "Save", _m_Save);
            Utils.RegisterFunc(L, -3, "Load", _m_Load);
            Utils.RegisterFunc(L, -3, "LoadFromServer", _m_LoadFromServer);
            // Slot -2 collects getters, so reading obj.Name in Lua runs the matching _g_get_
            // callback. CurrentMoney and currentMoney are separate keys because Lua keys are
            // case-sensitive, and each reads its own C# member.
            Utils.RegisterFunc(L, -2, "CurrentVipValue", _g_get_CurrentVipValue);
            Utils.RegisterFunc(L, -2, "CurrentMoney", _g_get_CurrentMoney);
            Utils.RegisterFunc(L, -2, "Privilege", _g_get_Privilege);
            Utils.RegisterFunc(L, -2, "PrivilegeDic", _g_get_PrivilegeDic);
            Utils.RegisterFunc(L, -2, "PrivilegeDescribeDic", _g_get_PrivilegeDescribeDic);
            Utils.RegisterFunc(L, -2, "PrivilegeRewardDic", _g_get_PrivilegeRewardDic);
            Utils.RegisterFunc(L, -2, "UserPrivilege", _g_get_UserPrivilege);
            Utils.RegisterFunc(L, -2, "currentMoney", _g_get_currentMoney);
            // Slot -1 collects setters. Only five of the eight readable names are writable here,
            // and CurrentVipValue, CurrentMoney and Privilege have no setter registered.
            Utils.RegisterFunc(L, -1, "PrivilegeDic", _s_set_PrivilegeDic);
            Utils.RegisterFunc(L, -1, "PrivilegeDescribeDic", _s_set_PrivilegeDescribeDic);
            Utils.RegisterFunc(L, -1, "PrivilegeRewardDic", _s_set_PrivilegeRewardDic);
            Utils.RegisterFunc(L, -1, "UserPrivilege", _s_set_UserPrivilege);
            Utils.RegisterFunc(L, -1, "currentMoney", _s_set_currentMoney);
            Utils.EndObjectRegister(typeof(IxdeZo.Data.PrivilegeManager), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the constructor that runs when the class table is called.
            // The 1 makes room for the single class field registered next, and the two zeros mean
            // no static getters or setters.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.PrivilegeManager), L, __CreateInstance, 1, 0, 0);
			// Slot -4 is the class field table. This entry lets Lua reach the System.Type of
			// PrivilegeManager.
			Utils.RegisterObject(L, translator, (-4), "UnderlyingSystemType", typeof(IxdeZo.Data.PrivilegeManager));
			Utils.EndClassRegister(typeof(IxdeZo.Data.PrivilegeManager), L, translator);

        }

        /// <summary>
        /// When Lua calls the class table, the table itself sits in slot 1. A stack of exactly one
        /// value therefore means no constructor arguments, which matches the only overload offered
        /// here. For example, PrivilegeManager() builds an instance, while PrivilegeManager(5)
        /// finds two values on the stack and falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    var instance = new IxdeZo.Data.PrivilegeManager();
                    // Push hands the new object to Lua through the translator, and the return
                    // value 1 tells Lua that one result is on the stack.
                    translator.Push(L, instance);
                    return 1;
                }

            }
            catch (System.Exception ex)
            {
                // Concatenation uses the exception's ToString, so the Lua error text includes the
                // exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.PrivilegeManager constructor!");
        }
        /// <summary>
        /// Handles obj:Register(name), with the instance in slot 1 and the name in slot 2. A number
        /// in slot 2 is turned into text by lua_tostring, so obj:Register(3) passes "3". The method
        /// returns 0 because Register gives nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Register(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // If slot 1 holds a C# object of another type, this cast throws and the catch
                // turns the failure into a Lua error.
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                string name = LuaAPI.lua_tostring(L, 2);
                target.Register(name);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Handles obj:EventHandler(eventName, args). Slot 3 goes through the translator, which is
        /// asked for a System.Collections.Hashtable. A result of another type makes the cast throw,
        /// and that failure reaches Lua as an error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_EventHandler(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                string eventName = LuaAPI.lua_tostring(L, 2);
                Hashtable args = (Hashtable)translator.GetObject(L, 3, typeof(Hashtable));
                target.EventHandler(eventName, args);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Reads only slot 1, so any extra arguments passed from Lua are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_InitLocalData(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                target.InitLocalData();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Like InitLocalData, this reads only the instance and returns nothing. Any order the Init
        /// calls need is left to the Lua caller, because this wrapper does not enforce one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_InitEventListener(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                target.InitEventListener();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Takes no arguments beyond the instance and pushes no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_InitNewHeroData(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                target.InitNewHeroData();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Handles obj:ReceiveReward(id). The id is read as a Lua integer and narrowed to int. In
        /// C#'s default unchecked context, a value outside the int range keeps only its low 32
        /// bits, so 4294967297 arrives as 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_ReceiveReward(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                // Narrowing happens here, before ReceiveReward sees the value.
                int id = (int)LuaAPI.xlua_tointeger(L, 2);
                target.ReceiveReward(id);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Handles obj:OnServerMessage(name, data), with the name in slot 2 and the
        /// LitJson.JsonData payload in slot 3. The cast throws, and the catch reports the failure
        /// to Lua, if the translator returns an object that is not JsonData.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_OnServerMessage(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                string messageName = LuaAPI.lua_tostring(L, 2);
                LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 3, typeof(LitJson.JsonData));
                target.OnServerMessage(messageName, data);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Unlike OnServerMessage, this takes the JsonData payload straight from slot 2, with no
        /// message name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_HandlerVipData(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                target.HandlerVipData(data);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Same layout as HandlerVipData, with the instance in slot 1 and JsonData in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_HandleLoginOrRefresh(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                target.HandleLoginOrRefresh(data);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Save and Load below take no arguments through this wrapper. Where the data is written to
        /// or read from is decided inside PrivilegeManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Save(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                target.Save();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Load(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                target.Load();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// Takes its JsonData from slot 2, the same way HandleLoginOrRefresh does.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_LoadFromServer(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                LitJson.JsonData data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                target.LoadFromServer(data);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        /// <summary>
        /// This is the getter pattern. Slot 1 holds the instance, one value is pushed, and 1 is
        /// returned after the try block. On the error path, the catch returns the result of
        /// luaL_error instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_CurrentVipValue(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                // Push chooses the Lua representation from the runtime type of the property value.
                translator.Push(L, target.CurrentVipValue);

            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }
        /// <summary>
        /// Read-only from Lua, because no setter is registered under this name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_CurrentMoney(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.CurrentMoney);

            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }
        /// <summary>
        /// Privilege is also read-only through this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Privilege(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.Privilege);

            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }
        /// <summary>
        /// The getter and setter for PrivilegeDic are registered separately, so Lua can both read
        /// the dictionary and replace it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_PrivilegeDic(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.PrivilegeDic);

            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_PrivilegeDescribeDic(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.PrivilegeDescribeDic);

            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_PrivilegeRewardDic(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.PrivilegeRewardDic);

            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_UserPrivilege(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.UserPrivilege);

            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }
        /// <summary>
        /// Reads the lower-case currentMoney member, which is distinct from CurrentMoney above.
        /// Both names are exposed, but only this one has a setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_currentMoney(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, target.currentMoney);

            }
            catch (System.Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }
        /// <summary>
        /// This is the setter pattern. Slot 1 is the instance and slot 2 the new value, and 0 is
        /// returned because an assignment gives nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_PrivilegeDic(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                // The property receives whatever object the translator produces from slot 2. If
                // that object is not a Dictionary<int, PrivilegeDataInfo>, the cast throws and Lua
                // gets an error. A null result passes the cast.
                target.PrivilegeDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.PrivilegeDataInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.PrivilegeDataInfo>));

            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_PrivilegeDescribeDic(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                // The expected type here is Dictionary<int, List<string>>. A mismatched result
                // fails the cast and is reported to Lua.
                target.PrivilegeDescribeDic = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>));

            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_PrivilegeRewardDic(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                // The expected type here is Dictionary<int, PrivilegeRewardInfo>. It follows the
                // same cast-or-error rule as the two setters above.
                target.PrivilegeRewardDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.PrivilegeRewardInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.PrivilegeRewardInfo>));

            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_UserPrivilege(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                // ObscuredInt is a struct from the CodeStage anti-cheat library. The typed Get
                // overload fills it through an out parameter instead of calling GetObject and
                // casting.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt value;
                translator.Get(L, 2, out value);
                target.UserPrivilege = value;

            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_currentMoney(RealStatePtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);


            try
            {
                IxdeZo.Data.PrivilegeManager target = (IxdeZo.Data.PrivilegeManager)translator.FastGetCSObj(L, 1);
                // Same typed read as the UserPrivilege setter. The result is stored in the
                // lower-case currentMoney member.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt value;
                translator.Get(L, 2, out value);
                target.currentMoney = value;

            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
    }
}
