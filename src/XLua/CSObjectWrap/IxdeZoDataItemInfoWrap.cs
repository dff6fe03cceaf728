/*
 * Exposes ItemInfo objects to Lua scripts through xLua as read-only records. __Register installs
 * sixteen property getters on the instance metatable and a constructor on the class table. Each
 * getter callback reads one property from the object at Lua stack index 1 and pushes it back as
 * the single result. No setters are registered, so Lua code can read these fields but cannot
 * assign them. Every callback resolves the ObjectTranslator for the calling state and turns any C#
 * exception into a Lua error that carries the exception text.
 */
using System;
using XLua;
using IxdeZo.Data;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members: the registration routine and the callbacks that Lua invokes by
    /// way of the tables that routine fills.
    /// </summary>
    public class IxdeZoDataItemInfoWrap 
    {
        /// <summary>
        /// Must run against a Lua state before scripts in it can index ItemInfo objects or call the
        /// class. The object section is opened and closed first, and only then is the class section
        /// opened and closed. The Begin and End calls come in pairs and must not interleave.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The translator is looked up for this particular state, so the same static wrapper
			// can serve more than one Lua state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four counts are metamethods 0, methods 0, getters 16 and setters 0, and they
			// match the RegisterFunc calls below. If a property is added or removed, the 16 has to
			// change along with its RegisterFunc line.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.ItemInfo), L, translator, 0, 0, 16, 0, -1);
			
			// Each entry binds a Lua field name to a callback. Reading obj.ID in Lua calls
			// _g_get_ID with obj at stack index 1.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemColor", _g_get_ItemColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Description", _g_get_Description);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SellPrice", _g_get_SellPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CannotSell", _g_get_CannotSell);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NeedRemain", _g_get_NeedRemain);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FromType", _g_get_FromType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FromDungeonId", _g_get_FromDungeonId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CommonDiamondPrice", _g_get_CommonDiamondPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ThisItemType", _g_get_ThisItemType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemIconName", _g_get_ItemIconName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsJewelBox", _g_get_IsJewelBox);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldPrice", _g_get_GoldPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiamondPrice", _g_get_DiamondPrice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UsedValue", _g_get_UsedValue);
            
			
			// No custom indexers or base-type hooks are supplied here, so only the getters
			// registered above are added for this type.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.ItemInfo), L, translator, null, null, 
			    null, null, null);

		    // The class table gets __CreateInstance as its call handler. It also gets one
		    // class-level field, counted by the 1, and no static getters or setters.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.ItemInfo), L, __CreateInstance, 1, 0, 0);
			// The single class field counted above; it lets Lua reach the System.Type of ItemInfo
			// from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ItemInfo));
			
            
			
			
			// Closes the class section opened by BeginClassRegister; the class table is complete
			// only after this call.
			Utils.EndClassRegister(typeof(IxdeZo.Data.ItemInfo), L, translator);
        }
        
        /// <summary>
        /// Runs when Lua calls the ItemInfo class table. xLua passes the class table itself at
        /// index 1, so one constructor argument lands at index 2 and the stack top is 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only the one-argument form is accepted. ItemInfo(data) gives a top of 2 and
                // passes if data converts to ItemData. ItemInfo() gives 1 and ItemInfo(data, x)
                // gives 3, and both fall through to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.ItemData>(L, 2))
                {
                    // GetObject converts the Lua value at index 2 to ItemData, which the
                    // Assignable test above has already accepted.
                    IxdeZo.Data.ItemData arg0 = (IxdeZo.Data.ItemData)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemData));
                    
                    var gen_ret = new IxdeZo.Data.ItemInfo(arg0);
                    // The new object is the one value left for Lua, which is why the branch
                    // returns 1.
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises the error on the Lua side. The int return only satisfies the
                // callback signature, and the message includes the full exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count or the type at index 2 did not match.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.ItemInfo constructor!");
        }
        
        
        
        
        
        
		
		
        /// <summary>
        /// Getter for ID. The ItemInfo is taken from index 1 and the value is pushed as a Lua
        /// integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // FastGetCSObj fetches the C# object behind the value at index 1. If that value is
                // not an ItemInfo, the cast or the property read throws, and the catch reports it
                // as a Lua error.
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no exception occurred, with exactly one value pushed.
            return 1;
        }
        
        /// <summary>
        /// ItemColor goes through the translator's generic Push rather than a direct integer,
        /// string or boolean push, and the translator chooses the Lua form from the value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemColor(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                // The property is read on every access, so Lua always sees its current value, not
                // one cached at registration.
                translator.Push(L, gen_to_be_invoked.ItemColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Name is pushed as a Lua string through lua_pushstring.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Description is pushed the same way as Name, as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Description(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Description);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// SellPrice uses the generic translator Push, like ItemColor.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SellPrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SellPrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// CannotSell is pushed as a Lua boolean, so Lua code can test it directly in an if.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CannotSell(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.CannotSell);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// NeedRemain is pushed as a Lua boolean, in the same way as CannotSell.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NeedRemain(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.NeedRemain);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// FromType uses the generic translator Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FromType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FromType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// FromDungeonId is pushed as a Lua integer through xlua_pushinteger, like ID.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FromDungeonId(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.FromDungeonId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// CommonDiamondPrice uses the generic translator Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CommonDiamondPrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CommonDiamondPrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ThisItemType uses the generic translator Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ThisItemType(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ThisItemType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ItemIconName is pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemIconName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ItemIconName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// IsJewelBox is pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsJewelBox(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsJewelBox);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// GoldPrice uses the generic translator Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoldPrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GoldPrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// DiamondPrice uses the generic translator Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DiamondPrice(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DiamondPrice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// UsedValue uses the generic translator Push. It is the last of the sixteen getters
        /// counted in __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UsedValue(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemInfo gen_to_be_invoked = (IxdeZo.Data.ItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.UsedValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result is returned, which is the pushed property value.
            return 1;
        }
        
		
		
		
		
    }
}
