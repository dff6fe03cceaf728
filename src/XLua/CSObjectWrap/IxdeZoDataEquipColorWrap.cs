/*
 * Exposes the EquipColor enum to Lua as a class table that holds its five named values, the enum's
 * Type and a __CastFrom function that turns a Lua number or string into an EquipColor. __Register
 * fills that table using the translator found for the given Lua state. __CastFrom looks up the
 * same translator on every call and pushes its result through it, so both methods rely on that
 * state already having a translator in the pool.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoDataEquipColorWrap
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All counts are zero and every function slot passed to EndObjectRegister is null, so
			// an EquipColor value carries no instance methods, getters or setters on the Lua side.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.EquipColor), L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.Data.EquipColor), L, translator, null, null, null,
			    null, null);

		    // The 7 equals the entries added before EndClassRegister: five enum values,
		    // UnderlyingSystemType and __CastFrom; keep it in step when the enum gains or loses
		    // members.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.EquipColor), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "White", IxdeZo.Data.EquipColor.White);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Green", IxdeZo.Data.EquipColor.Green);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Blue", IxdeZo.Data.EquipColor.Blue);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Purple", IxdeZo.Data.EquipColor.Purple);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gold", IxdeZo.Data.EquipColor.Gold);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EquipColor));
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
		    Utils.EndClassRegister(typeof(IxdeZo.Data.EquipColor), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is inspected, and any further arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast with no range check, so __CastFrom(99) still pushes
				// (EquipColor)99 even if no member has that value, since C# allows any integer in
				// an enum.
				translator.PushIxdeZoDataEquipColor(L, (IxdeZo.Data.EquipColor)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are tested in declaration order and the first equal one wins;
				// __CastFrom("Blue") fails the White and Green tests and then pushes
				// EquipColor.Blue.
				if(LuaAPI.xlua_is_eq_str(L,1, "White"))
				{
					translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.White);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Green"))
				{
					translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.Green);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Blue"))
				{
					translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.Blue);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Purple"))
				{
					translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.Purple);
				}
				else if(LuaAPI.xlua_is_eq_str(L,1, "Gold"))
				{
					translator.PushIxdeZoDataEquipColor(L, IxdeZo.Data.EquipColor.Gold);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for IxdeZo.Data.EquipColor!");
				}
			}
			else
			{
				// Nil, boolean, table and any other non-number, non-string argument ends here,
				// with the Lua type appended to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for IxdeZo.Data.EquipColor! Expect number or string, got + " + lua_type);
			}
			
			// Each successful branch pushes exactly one value, which is the single result handed
			// back to Lua.
			return 1;
		}
		
	}
}
