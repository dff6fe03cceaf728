/*
 * Makes IxdeZo.Data.ChatRoomStatus usable from Lua. Its members low, medium and high become fields
 * on the class table, and __CastFrom converts Lua values into the enum. No per-instance members
 * are registered, so the object table stays empty. Numbers and the three member names convert;
 * every other input ends in a Lua error.
 */
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataChatRoomStatusWrap
    {
		public IxdeZoDataChatRoomStatusWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.ChatRoomStatus), L, _trans, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(IxdeZo.Data.ChatRoomStatus), L, _trans, null, null, null, null, null);
			
			// Five class fields: the three members, UnderlyingSystemType and __CastFrom, matching
			// the registrations that follow.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.ChatRoomStatus), L, null, 5, 0, 0);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "low", IxdeZo.Data.ChatRoomStatus.low);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "medium", IxdeZo.Data.ChatRoomStatus.medium);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "high", IxdeZo.Data.ChatRoomStatus.high);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ChatRoomStatus));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(IxdeZo.Data.ChatRoomStatus), L, _trans);
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The cast does no range check, so an integer outside the named values still
				// converts to a ChatRoomStatus.
				_trans.PushIxdeZoDataChatRoomStatus(L, (IxdeZo.Data.ChatRoomStatus)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
            else if (lua_type == LuaTypes.LUA_TSTRING)
			{
			    if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "low"))
				{
			        _trans.PushIxdeZoDataChatRoomStatus(L, IxdeZo.Data.ChatRoomStatus.low);
				}
			    else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "medium"))
				{
			        _trans.PushIxdeZoDataChatRoomStatus(L, IxdeZo.Data.ChatRoomStatus.medium);
				}
			    else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "high"))
				{
			        _trans.PushIxdeZoDataChatRoomStatus(L, IxdeZo.Data.ChatRoomStatus.high);
				}
                else
                {
                    // Reached for a string matching none of low, medium or high; luaL_error raises
                    // the error in the Lua state.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for IxdeZo.Data.ChatRoomStatus!");
                }
			}
			else
			{
				// Tables, booleans, nil and all other non-number, non-string types end here.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for IxdeZo.Data.ChatRoomStatus! Expect number or string, got + " + lua_type);
			}
			
			// A successful conversion leaves exactly one pushed value as the result.
			return 1;
        }
    }
}
