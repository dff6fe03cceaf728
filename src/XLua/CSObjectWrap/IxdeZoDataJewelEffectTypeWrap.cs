/*
 * Lets Lua scripts use the JewelEffectType enum, publishing its twelve named effects as constants
 * in a class table along with UnderlyingSystemType and a __CastFrom converter. __Register fills
 * the table for one Lua state. __CastFrom accepts a number, which is cast directly, or a string,
 * which is matched against the twelve names. It then pushes one JewelEffectType through that
 * state's translator or raises a Lua error. Instances get no methods or properties on the Lua
 * side.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataJewelEffectTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// With zero counts and null function slots, JewelEffectType values carry nothing
			// callable in Lua.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelEffectType), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelEffectType), L, translator, null, null, null,
			    null, null);

		    // The 14 is six stat effects, six Gem_ effects, UnderlyingSystemType and __CastFrom;
		    // it must track the registrations that follow.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelEffectType), L, null, 14, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Strength", IxdeZo.Data.JewelEffectType.Strength);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Agility", IxdeZo.Data.JewelEffectType.Agility);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Intelligence", IxdeZo.Data.JewelEffectType.Intelligence);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Spirit", IxdeZo.Data.JewelEffectType.Spirit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Stamina", IxdeZo.Data.JewelEffectType.Stamina);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Luck", IxdeZo.Data.JewelEffectType.Luck);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_ExtraAtk", IxdeZo.Data.JewelEffectType.Gem_ExtraAtk);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_Bleed", IxdeZo.Data.JewelEffectType.Gem_Bleed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_MissFog", IxdeZo.Data.JewelEffectType.Gem_MissFog);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_Fog", IxdeZo.Data.JewelEffectType.Gem_Fog);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_StarFall", IxdeZo.Data.JewelEffectType.Gem_StarFall);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gem_LightChain", IxdeZo.Data.JewelEffectType.Gem_LightChain);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelEffectType));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(IxdeZo.Data.JewelEffectType), L, translator);
        }

		/// <summary>
		/// Tagged as a native callback so the Lua side can call this static method as a C function
		/// on ahead-of-time compiled builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The cast takes any integer, so a number outside the declared members still
				// yields a JewelEffectType.
				translator.PushIxdeZoDataJewelEffectType(L, (IxdeZo.Data.JewelEffectType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are checked in a fixed order. "Gem_LightChain" is compared only after
				// eleven other names fail, and a name must equal a member name as written, Gem_
				// prefix included.
				if(LuaAPI.xlua_is_eq_str(L,1, "Strength"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Strength);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Agility"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Agility);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Intelligence"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Intelligence);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Spirit"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Spirit);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Stamina"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Stamina);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Luck"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Luck);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Gem_ExtraAtk"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_ExtraAtk);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Gem_Bleed"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_Bleed);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Gem_MissFog"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_MissFog);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Gem_Fog"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_Fog);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Gem_StarFall"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_StarFall);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Gem_LightChain"))
				{
					translator.PushIxdeZoDataJewelEffectType(L, IxdeZo.Data.JewelEffectType.Gem_LightChain);
				}
				else
				{
					// A string matching none of the twelve names raises an error rather than
					// falling back to a default effect.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.JewelEffectType!");
				}
			}
			else
			{
				// The message appends the Lua type that arrived, which helps spot nil or table
				// arguments passed by mistake.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.JewelEffectType! Expect number or string, got + " + lua_type);
			}
			
			// Every branch that reaches here pushed one value, so one result is reported to Lua.
			return 1;
		}
		
	}
}
