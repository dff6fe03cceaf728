/*
 * Makes SkillType visible to Lua as a class table of Active, Passive, UnderlyingSystemType and a
 * __CastFrom that converts a number or one of the two names into a SkillType, pushed through the
 * state's translator.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataSkillTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.SkillType), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.SkillType), L, translator, null, null, null,
			    null, null);

		    // 4 matches Active, Passive, UnderlyingSystemType and __CastFrom registered below.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.SkillType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Active", IxdeZo.Data.SkillType.Active);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Passive", IxdeZo.Data.SkillType.Passive);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.SkillType));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(IxdeZo.Data.SkillType), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// No range check: __CastFrom(5) pushes (SkillType)5 even if only two members
				// exist.
				translator.PushIxdeZoDataSkillType(L, (IxdeZo.Data.SkillType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(LuaAPI.xlua_is_eq_str(L,1, "Active"))
				{
					translator.PushIxdeZoDataSkillType(L, IxdeZo.Data.SkillType.Active);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Passive"))
				{
					translator.PushIxdeZoDataSkillType(L, IxdeZo.Data.SkillType.Passive);
				}
				else
				{
					// Any string other than "Active" or "Passive" raises an error.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.SkillType!");
				}
			}
			else
			{
				// Non-number, non-string arguments are rejected, and the message names the Lua
				// type received.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.SkillType! Expect number or string, got + " + lua_type);
			}
			
			// One SkillType has been pushed, so one result is returned.
			return 1;
		}
		
	}
}
