/*
 * Registers the FashionPos enum with a Lua state so scripts can read its six named slots as
 * constants and convert numbers or names into FashionPos values. __Register creates the class
 * table with those constants, UnderlyingSystemType and __CastFrom. __CastFrom resolves its
 * argument and pushes the matching FashionPos through the translator the pool holds for that
 * state.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataFashionPosWrap
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are registered, so the Lua side gets only the class table built
			// below.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.FashionPos), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.FashionPos), L, translator, null, null, null,
			    null, null);

		    // The 8 counts the six slot values, UnderlyingSystemType and __CastFrom that follow;
		    // change it together with those lines.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.FashionPos), L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Helmet", IxdeZo.Data.FashionPos.Helmet);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mask", IxdeZo.Data.FashionPos.Mask);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bracer", IxdeZo.Data.FashionPos.Bracer);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Weapon", IxdeZo.Data.FashionPos.Weapon);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Belt", IxdeZo.Data.FashionPos.Belt);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wing", IxdeZo.Data.FashionPos.Wing);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.FashionPos));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(IxdeZo.Data.FashionPos), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The numeric path performs no check against the declared members, so out-of-range
				// numbers still produce a FashionPos.
				translator.PushIxdeZoDataFashionPos(L, (IxdeZo.Data.FashionPos)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// The six names are compared one after another; __CastFrom("Belt") passes Helmet,
				// Mask, Bracer and Weapon before pushing FashionPos.Belt.
				if(LuaAPI.xlua_is_eq_str(L,1, "Helmet"))
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Helmet);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Mask"))
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Mask);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Bracer"))
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Bracer);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Weapon"))
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Weapon);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Belt"))
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Belt);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Wing"))
				{
					translator.PushIxdeZoDataFashionPos(L, IxdeZo.Data.FashionPos.Wing);
				}
				else
				{
					// An unknown name raises a Lua error instead of pushing a default slot.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.FashionPos!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.FashionPos! Expect number or string, got + " + lua_type);
			}
			
			// Exactly one FashionPos has been pushed by this point.
			return 1;
		}
		
	}
}
