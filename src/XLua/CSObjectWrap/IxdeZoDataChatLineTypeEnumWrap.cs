/*
 * Exposes the enum IxdeZo.Data.ChatLineTypeEnum to Lua by putting its three named values and a
 * conversion function on the class table. __Register must run for a Lua state before Lua code
 * touches the type. It attaches no instance methods, getters or setters, so the object-side
 * registration is empty. __CastFrom turns a Lua number or a member-name string into a pushed enum
 * value, and raises a Lua error for anything else.
 */
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataChatLineTypeEnumWrap
    {
		public IxdeZoDataChatLineTypeEnumWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.ChatLineTypeEnum), L, _trans, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(IxdeZo.Data.ChatLineTypeEnum), L, _trans, null, null, null, null, null);
			
			// The count 5 matches the class-level entries registered below: the three members,
			// UnderlyingSystemType and __CastFrom.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.ChatLineTypeEnum), L, null, 5, 0, 0);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "normal", IxdeZo.Data.ChatLineTypeEnum.normal);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "redpack", IxdeZo.Data.ChatLineTypeEnum.redpack);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "whisper", IxdeZo.Data.ChatLineTypeEnum.whisper);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ChatLineTypeEnum));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(IxdeZo.Data.ChatLineTypeEnum), L, _trans);
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The number is cast without any range check, so an integer that names no member
				// still yields an enum value.
				_trans.PushIxdeZoDataChatLineTypeEnum(L, (IxdeZo.Data.ChatLineTypeEnum)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
            else if (lua_type == LuaTypes.LUA_TSTRING)
			{
			    // The string in slot 1 is compared against each member name in turn, and the first
			    // match wins.
			    if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "normal"))
				{
			        _trans.PushIxdeZoDataChatLineTypeEnum(L, IxdeZo.Data.ChatLineTypeEnum.normal);
				}
			    else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "redpack"))
				{
			        _trans.PushIxdeZoDataChatLineTypeEnum(L, IxdeZo.Data.ChatLineTypeEnum.redpack);
				}
			    else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "whisper"))
				{
			        _trans.PushIxdeZoDataChatLineTypeEnum(L, IxdeZo.Data.ChatLineTypeEnum.whisper);
				}
                else
                {
                    // Reached for a string matching none of the three names, after which no value
                    // is pushed.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for IxdeZo.Data.ChatLineTypeEnum!");
                }
			}
			else
			{
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for IxdeZo.Data.ChatLineTypeEnum! Expect number or string, got + " + lua_type);
			}
			
			// One result, the pushed enum value, is left on the stack for the caller.
			return 1;
        }
    }
}
