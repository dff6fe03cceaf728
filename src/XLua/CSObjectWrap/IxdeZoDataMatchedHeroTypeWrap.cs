/*
 * Exposes MatchedHeroType to Lua as a class table of All, Warrior, Knight, Archer and Mage, plus
 * UnderlyingSystemType and a __CastFrom converter. The names overlap with HeroType, but this is a
 * separate enum with its own wrapper, and __CastFrom only ever pushes MatchedHeroType values. Both
 * methods find the state's translator through the pool.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataMatchedHeroTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.MatchedHeroType), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.MatchedHeroType), L, translator, null, null, null,
			    null, null);

		    // 7 is the count of class entries below: five members, UnderlyingSystemType and
		    // __CastFrom.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.MatchedHeroType), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", IxdeZo.Data.MatchedHeroType.All);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warrior", IxdeZo.Data.MatchedHeroType.Warrior);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Knight", IxdeZo.Data.MatchedHeroType.Knight);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Archer", IxdeZo.Data.MatchedHeroType.Archer);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mage", IxdeZo.Data.MatchedHeroType.Mage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.MatchedHeroType));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(IxdeZo.Data.MatchedHeroType), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast using MatchedHeroType's own values; nothing here relates it to
				// HeroType's numbering, and no range check is made.
				translator.PushIxdeZoDataMatchedHeroType(L, (IxdeZo.Data.MatchedHeroType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// All is tested first and Mage last; __CastFrom("Knight") passes the All and
				// Warrior tests and then pushes MatchedHeroType.Knight.
				if(LuaAPI.xlua_is_eq_str(L,1, "All"))
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.All);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Warrior"))
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.Warrior);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Knight"))
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.Knight);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Archer"))
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.Archer);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Mage"))
				{
					translator.PushIxdeZoDataMatchedHeroType(L, IxdeZo.Data.MatchedHeroType.Mage);
				}
				else
				{
					// An unknown name, including one that is valid only in some other enum, errors
					// here.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.MatchedHeroType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.MatchedHeroType! Expect number or string, got + " + lua_type);
			}
			
			// One MatchedHeroType was pushed, so one value returns to Lua.
			return 1;
		}
		
	}
}
