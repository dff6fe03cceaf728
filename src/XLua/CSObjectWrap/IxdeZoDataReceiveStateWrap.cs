/*
 * Publishes the ReceiveState enum to Lua with its three states (NotAvailable, Available,
 * Received), UnderlyingSystemType and a __CastFrom converter in one class table. __CastFrom turns
 * a Lua number or state name into a ReceiveState and pushes it through the translator the pool
 * holds for that Lua state.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataReceiveStateWrap
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.ReceiveState), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.ReceiveState), L, translator, null, null, null,
			    null, null);

		    // The 5 equals three states plus UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.ReceiveState), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NotAvailable", IxdeZo.Data.ReceiveState.NotAvailable);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Available", IxdeZo.Data.ReceiveState.Available);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Received", IxdeZo.Data.ReceiveState.Received);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ReceiveState));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(IxdeZo.Data.ReceiveState), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Numbers are cast unchecked, so values outside the three states still become a
				// ReceiveState.
				translator.PushIxdeZoDataReceiveState(L, (IxdeZo.Data.ReceiveState)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// NotAvailable is checked before Available, and each test compares the whole name,
				// so "Available" still reaches its own branch.
				if(LuaAPI.xlua_is_eq_str(L,1, "NotAvailable"))
				{
					translator.PushIxdeZoDataReceiveState(L, IxdeZo.Data.ReceiveState.NotAvailable);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Available"))
				{
					translator.PushIxdeZoDataReceiveState(L, IxdeZo.Data.ReceiveState.Available);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Received"))
				{
					translator.PushIxdeZoDataReceiveState(L, IxdeZo.Data.ReceiveState.Received);
				}
				else
				{
					// Strings other than the three state names raise an error instead of picking a
					// default state.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.ReceiveState!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.ReceiveState! Expect number or string, got + " + lua_type);
			}
			
			// One ReceiveState sits on the stack as the sole result.
			return 1;
		}
		
	}
}
