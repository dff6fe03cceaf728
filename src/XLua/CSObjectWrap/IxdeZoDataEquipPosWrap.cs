/*
 * Makes the EquipPos enum usable from Lua through a class table that holds its eight named
 * positions, UnderlyingSystemType and a __CastFrom converter. __Register builds the table for one
 * Lua state. __CastFrom runs when Lua calls it, reads its first argument, and either pushes one
 * EquipPos through the state's translator or raises a Lua error. Both methods find the translator
 * by the state pointer, so registration and later casts on the same state share it.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataEquipPosWrap
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero instance members are declared and EndObjectRegister gets only nulls, so
			// EquipPos values expose nothing callable in Lua.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.EquipPos), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.EquipPos), L, translator, null, null, null,
			    null, null);

		    // 10 is the number of class-table entries registered below: eight positions plus
		    // UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.EquipPos), L, null, 10, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Helmet", IxdeZo.Data.EquipPos.Helmet);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Armour", IxdeZo.Data.EquipPos.Armour);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Weapon", IxdeZo.Data.EquipPos.Weapon);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OHWeapon", IxdeZo.Data.EquipPos.OHWeapon);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Glove", IxdeZo.Data.EquipPos.Glove);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Boots", IxdeZo.Data.EquipPos.Boots);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Necklace", IxdeZo.Data.EquipPos.Necklace);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ring", IxdeZo.Data.EquipPos.Ring);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EquipPos));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(IxdeZo.Data.EquipPos), L, translator);
        }

		/// <summary>
		/// The attribute marks the method as a native callback so the Lua side can invoke it as a C
		/// function under ahead-of-time compiled Mono.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer passes straight through the cast; a value no member uses still
				// becomes an EquipPos.
				translator.PushIxdeZoDataEquipPos(L, (IxdeZo.Data.EquipPos)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Helmet and Weapon also exist in FashionPos, but this chain only ever yields
				// EquipPos members. With "Ring", all seven earlier names are tried first.
				if(LuaAPI.xlua_is_eq_str(L,1, "Helmet"))
				{
					translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Helmet);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Armour"))
				{
					translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Armour);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Weapon"))
				{
					translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Weapon);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "OHWeapon"))
				{
					translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.OHWeapon);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Glove"))
				{
					translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Glove);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Boots"))
				{
					translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Boots);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Necklace"))
				{
					translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Necklace);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Ring"))
				{
					translator.PushIxdeZoDataEquipPos(L, IxdeZo.Data.EquipPos.Ring);
				}
				else
				{
					// A string matching none of the eight names lands here rather than defaulting
					// to a member.
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.EquipPos!");
				}
			}
			else
			{
				// Every argument type other than number and string is rejected, and the message
				// reports which Lua type arrived.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.EquipPos! Expect number or string, got + " + lua_type);
			}
			
			// One value was pushed, so Lua receives exactly one return value.
			return 1;
		}
		
	}
}
