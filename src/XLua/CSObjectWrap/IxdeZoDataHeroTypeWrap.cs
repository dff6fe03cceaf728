/*
 * Gives Lua access to the HeroType enum: a class table holding Knight, Warrior, Archer and Mage,
 * the enum's Type, and a __CastFrom that converts a number or name into a HeroType. Casts use the
 * translator registered for the calling Lua state, the same one __Register used to build the
 * table.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataHeroTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.HeroType), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.HeroType), L, translator, null, null, null,
			    null, null);

		    // 6 covers four hero values plus UnderlyingSystemType and __CastFrom, the entries
		    // registered before EndClassRegister.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.HeroType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Knight", IxdeZo.Data.HeroType.Knight);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warrior", IxdeZo.Data.HeroType.Warrior);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Archer", IxdeZo.Data.HeroType.Archer);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mage", IxdeZo.Data.HeroType.Mage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.HeroType));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(IxdeZo.Data.HeroType), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// No range check is made here: __CastFrom(42) pushes (HeroType)42 whether or not a
				// member has that value.
				translator.PushIxdeZoDataHeroType(L, (IxdeZo.Data.HeroType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Knight is tested first and Mage last; the first matching name decides the pushed
				// value.
				if(LuaAPI.xlua_is_eq_str(L,1, "Knight"))
				{
					translator.PushIxdeZoDataHeroType(L, IxdeZo.Data.HeroType.Knight);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Warrior"))
				{
					translator.PushIxdeZoDataHeroType(L, IxdeZo.Data.HeroType.Warrior);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Archer"))
				{
					translator.PushIxdeZoDataHeroType(L, IxdeZo.Data.HeroType.Archer);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Mage"))
				{
					translator.PushIxdeZoDataHeroType(L, IxdeZo.Data.HeroType.Mage);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.HeroType!");
				}
			}
			else
			{
				// Anything that is neither a number nor a string, such as nil or a table, stops
				// with this error.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.HeroType! Expect number or string, got + " + lua_type);
			}
			
			// A single HeroType is left on the stack as the result.
			return 1;
		}
		
	}
}
