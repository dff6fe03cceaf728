/*
 * Exposes JewelDropInfo to Lua with three properties that scripts can read and assign, and a
 * constructor that requires a JewelDropData. __Register registers the same three names in both the
 * getter table and the setter table. Reading obj.GroupId in Lua calls the getter, and assigning
 * obj.GroupId calls the setter. Getters and setters take the instance from slot 1, and setters
 * take the new value from slot 2 and return no results. Every callback turns a C# exception into a
 * Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.JewelDropInfo. GroupId, DropType and RewardNum can be both read and
    /// written from Lua, and no methods are exposed.
    /// </summary>
    public class IxdeZoDataJewelDropInfoWrap
    {
        public IxdeZoDataJewelDropInfoWrap()
        {
        }
        
		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts size the tables for 0 metamethods, 0 methods, 3 getters and 3 setters,
            // matching the registrations below.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelDropInfo), L, translator, 0, 0, 3, 3, -1);
            Utils.RegisterFunc(L, -2, "GroupId", _g_get_GroupId);
            Utils.RegisterFunc(L, -2, "DropType", _g_get_DropType);
            Utils.RegisterFunc(L, -2, "RewardNum", _g_get_RewardNum);
            
			// Index -1 is the setter table. A property is assignable from Lua only if its name is
			// registered here as well as in the getter table at -2.
			Utils.RegisterFunc(L, -1, "GroupId", _s_set_GroupId);
            Utils.RegisterFunc(L, -1, "DropType", _s_set_DropType);
            Utils.RegisterFunc(L, -1, "RewardNum", _s_set_RewardNum);
            Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelDropInfo), L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelDropInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelDropInfo));
			
			
            Utils.EndClassRegister(typeof(IxdeZo.Data.JewelDropInfo), L, translator);
        }
        
        /// <summary>
        /// Requires exactly one constructor argument. The stack holds the class table plus a value
        /// assignable to JewelDropData, giving a height of 2. A call with no arguments, or with an
        /// argument of another type, ends in the invalid-arguments error, so scripts cannot build
        /// an empty JewelDropInfo through this binding.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.JewelDropData>(L, 2))
                {
                    IxdeZo.Data.JewelDropData _data = (IxdeZo.Data.JewelDropData)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelDropData));
                    
					IxdeZo.Data.JewelDropInfo gen_ret = new IxdeZo.Data.JewelDropInfo(_data);
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelDropInfo constructor!");
        }
		
		
		/// <summary>
		/// GroupId and RewardNum are pushed as integers with xlua_pushinteger, while DropType goes
		/// through translator.Push.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GroupId(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GroupId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DropType(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DropType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RewardNum(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RewardNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters return 0 because assignment produces no Lua values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GroupId(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                // Slot 2 is read with xlua_tointeger; no type check is made on it first.
                gen_to_be_invoked.GroupId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DropType(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                // The new value is read from slot 2 into a CommonRewardType through translator.Get
                // with an out parameter, and only then assigned to the property.
                IxdeZo.Data.CommonRewardType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.DropType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RewardNum(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropInfo gen_to_be_invoked = (IxdeZo.Data.JewelDropInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RewardNum = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
