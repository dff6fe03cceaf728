/*
 * Makes one manager class usable from Lua: scripts can construct it, call its operations and read
 * or replace its collections. __Register fills the instance metatable's method, getter and setter
 * tables, then builds a class table whose constructor is __CreateInstance. Each method, getter and
 * setter callback follows the same path. It looks up the state's ObjectTranslator, takes the
 * manager from stack slot 1, converts the remaining slots and calls the manager. The wrapper keeps
 * no fields of its own, and the translator found per state is the only shared state. It enforces
 * no call order, so any sequencing rule belongs to the manager.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using UnityEngine;
    
    
    /// <summary>
    /// Exposes IxdeZo.Data.JewelManager to Lua: a constructor, 27 instance methods, 12 readable
    /// fields or properties and 11 writable ones. Every entry point follows the xLua callback
    /// contract. It reads arguments from the Lua stack, calls the manager, pushes any results and
    /// returns how many values it pushed. A C# exception is turned into a Lua error instead of
    /// being allowed to unwind into native code.
    /// </summary>
    public class IxdeZoDataJewelManagerWrap
    {
        /// <summary>
        /// Registers in two phases: first the per-instance metatable (methods, getters, setters),
        /// then the class table that Lua calls to construct. The counts passed to the two Begin
        /// calls size the tables, so they must stay in step with the RegisterFunc and
        /// RegisterObject calls when a member is added or removed.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator maps C# objects to Lua values for this particular state, and both
            // registration phases need it to build their tables.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // After the type and translator come 0 metamethods, 27 methods, 12 getters, 11 setters
            // and -1 for the type id. After this call the method, getter and setter tables sit at
            // stack offsets -3, -2 and -1, and the registration calls below use those offsets.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelManager), L, translator, 0, 27, 12, 11, -1);

            // Each string is the key Lua uses on an instance. Renaming one breaks scripts that
            // call it, even when the C# method behind it is unchanged.
            Utils.RegisterFunc(L, -3, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc(L, -3, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, -3, "GainNewJewel", _m_GainNewJewel);
            Utils.RegisterFunc(L, -3, "UseJewel", _m_UseJewel);
            Utils.RegisterFunc(L, -3, "EquipJewel", _m_EquipJewel);
            Utils.RegisterFunc(L, -3, "UnEquipJewel", _m_UnEquipJewel);
            Utils.RegisterFunc(L, -3, "UnloadOneKindJewel", _m_UnloadOneKindJewel);
            Utils.RegisterFunc(L, -3, "UnloadOneEquipJewel", _m_UnloadOneEquipJewel);
            Utils.RegisterFunc(L, -3, "UnloadAllJewel", _m_UnloadAllJewel);
            Utils.RegisterFunc(L, -3, "TakeOffEquip", _m_TakeOffEquip);
            Utils.RegisterFunc(L, -3, "ChangeEquip", _m_ChangeEquip);
            Utils.RegisterFunc(L, -3, "AddJewelToMeltList", _m_AddJewelToMeltList);
            Utils.RegisterFunc(L, -3, "ClearJewelList", _m_ClearJewelList);
            Utils.RegisterFunc(L, -3, "JewelLevelUp", _m_JewelLevelUp);
            Utils.RegisterFunc(L, -3, "GetFightPower", _m_GetFightPower);
            Utils.RegisterFunc(L, -3, "AutoJewelLevelUp", _m_AutoJewelLevelUp);
            Utils.RegisterFunc(L, -3, "GetJewelAttribute", _m_GetJewelAttribute);
            Utils.RegisterFunc(L, -3, "UnEquipJewelHelper", _m_UnEquipJewelHelper);
            Utils.RegisterFunc(L, -3, "GetJewelPosAttribute", _m_GetJewelPosAttribute);
            Utils.RegisterFunc(L, -3, "GetSuperJewelPos", _m_GetSuperJewelPos);
            Utils.RegisterFunc(L, -3, "SaveEquipedList", _m_SaveEquipedList);
            Utils.RegisterFunc(L, -3, "SaveJewelList", _m_SaveJewelList);
            Utils.RegisterFunc(L, -3, "SaveJewelTaskData", _m_SaveJewelTaskData);
            Utils.RegisterFunc(L, -3, "LoadJewelTaskData", _m_LoadJewelTaskData);
            Utils.RegisterFunc(L, -3, "LoadBagJewel", _m_LoadBagJewel);
            Utils.RegisterFunc(L, -3, "LoadEquipedList", _m_LoadEquipedList);
            Utils.RegisterFunc(L, -3, "LoadEquipFromServer", _m_LoadEquipFromServer);
            // Getter table entries. AutoLevel has no matching setter below, which is why there are
            // 12 getters against 11 setters: Lua can read it but cannot assign it through this
            // wrapper.
            Utils.RegisterFunc(L, -2, "AutoLevel", _g_get_AutoLevel);
            Utils.RegisterFunc(L, -2, "AllJewelList", _g_get_AllJewelList);
            Utils.RegisterFunc(L, -2, "JewelMaxLevelDic", _g_get_JewelMaxLevelDic);
            Utils.RegisterFunc(L, -2, "EquipedJewelList", _g_get_EquipedJewelList);
            Utils.RegisterFunc(L, -2, "JewelsBag", _g_get_JewelsBag);
            Utils.RegisterFunc(L, -2, "EquipJewelDic", _g_get_EquipJewelDic);
            Utils.RegisterFunc(L, -2, "AllJewelSkillDic", _g_get_AllJewelSkillDic);
            Utils.RegisterFunc(L, -2, "MeltJewelList", _g_get_MeltJewelList);
            Utils.RegisterFunc(L, -2, "EquipedJewelRecords", _g_get_EquipedJewelRecords);
            Utils.RegisterFunc(L, -2, "JewelLevelUpPriceDic", _g_get_JewelLevelUpPriceDic);
            Utils.RegisterFunc(L, -2, "CommonJewelLevelDic", _g_get_CommonJewelLevelDic);
            Utils.RegisterFunc(L, -2, "SuperJewelLevelDic", _g_get_SuperJewelLevelDic);
            // Setter table entries. Each name also has a getter above, so these members can be
            // both read and replaced from Lua.
            Utils.RegisterFunc(L, -1, "AllJewelList", _s_set_AllJewelList);
            Utils.RegisterFunc(L, -1, "JewelMaxLevelDic", _s_set_JewelMaxLevelDic);
            Utils.RegisterFunc(L, -1, "EquipedJewelList", _s_set_EquipedJewelList);
            Utils.RegisterFunc(L, -1, "JewelsBag", _s_set_JewelsBag);
            Utils.RegisterFunc(L, -1, "EquipJewelDic", _s_set_EquipJewelDic);
            Utils.RegisterFunc(L, -1, "AllJewelSkillDic", _s_set_AllJewelSkillDic);
            Utils.RegisterFunc(L, -1, "MeltJewelList", _s_set_MeltJewelList);
            Utils.RegisterFunc(L, -1, "EquipedJewelRecords", _s_set_EquipedJewelRecords);
            Utils.RegisterFunc(L, -1, "JewelLevelUpPriceDic", _s_set_JewelLevelUpPriceDic);
            Utils.RegisterFunc(L, -1, "CommonJewelLevelDic", _s_set_CommonJewelLevelDic);
            Utils.RegisterFunc(L, -1, "SuperJewelLevelDic", _s_set_SuperJewelLevelDic);
            // Closes the instance side. The null arguments supply no extra index handlers or
            // base-type link beyond the tables registered above.
            Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelManager), L, translator, null, null, null, null, null);

            // Class side: __CreateInstance becomes the constructor, with one class field and no
            // static getters or setters. The 1 must match the single RegisterObject call that
            // follows.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelManager), L, __CreateInstance, 1, 0, 0);
            // Offset -4 here is the class table itself, so Lua can reach the manager's System.Type
            // under this key.
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelManager));
            Utils.EndClassRegister(typeof(IxdeZo.Data.JewelManager), L, translator);
        }
        
        /// <summary>
        /// This attribute lets ahead-of-time builds such as IL2CPP emit a native entry point, which
        /// native Lua needs in order to call a static C# method through a function pointer. Every
        /// callback in this class carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
				// Lua calls the class table, so the class occupies slot 1 and a top of exactly 1
				// means no constructor arguments. A call with any argument, for example with a top
				// of 2, skips this branch and falls to the invalid-arguments error below.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					IxdeZo.Data.JewelManager gen_ret = new IxdeZo.Data.JewelManager();
					// Push hands the new manager to Lua, and the return of 1 makes it the
					// constructor call's single result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				// Concatenating the exception calls its ToString. The Lua error text therefore
				// carries the exception type, message and stack trace, not just the message.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            // Reached only when the argument count check failed, since the success path returns
            // from inside the try.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelManager constructor!");
        }
        
        /// <summary>
        /// A zero-argument method needs only the instance at slot 1. Because no gettop check is
        /// made, extra Lua arguments are neither counted nor rejected; they are simply ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitNewHeroData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                // Slot 1 holds the receiver that Lua's colon syntax supplies, as in
                // manager:InitNewHeroData(). If slot 1 is not a manager, the cast or the call
                // throws and the catch reports it to Lua as an error.
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.InitNewHeroData(  );
                
                
                
                // Returning 0 means Lua sees no results, so a caller that assigns the call's value
                // gets nil.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as InitNewHeroData. The wrapper imposes no order between the two Init calls,
        /// so any required order is decided by the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitLocalData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.InitLocalData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two C# overloads share this one Lua name, so the wrapper picks by argument count and
        /// type. manager:GainNewJewel(j, 2) has a top of 3 and reaches the (jewel, num) form, and
        /// manager:GainNewJewel(j) has a top of 2 and reaches the single-argument form.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GainNewJewel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            // The count includes the receiver at slot 1, so it is one more than the number of
            // arguments written in the Lua call.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                // The three-slot branch is tested first and requires slot 3 to be a Lua number. A
                // string such as "2" fails that test, and since no other branch accepts a top of
                // 3, the call ends in the invalid-arguments error.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.JewelBaseInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    IxdeZo.Data.JewelBaseInfo _jewel = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    // No range or sign check is made here, so a count of zero or a negative count
                    // reaches the manager unchanged.
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.GainNewJewel( _jewel, _num );
                    
                    
                    
                    return 0;
                }
                // Runs only for a top of exactly 2. A three-slot call that failed the number test
                // does not drop into this branch.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.JewelBaseInfo>(L, 2)) 
                {
                    IxdeZo.Data.JewelBaseInfo _jewel = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    gen_to_be_invoked.GainNewJewel( _jewel );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when neither overload matched: a top of 1 or 4, for example, or a slot 2
            // value that cannot be converted to JewelBaseInfo.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelManager.GainNewJewel!");
        }
        
        /// <summary>
        /// Overload selection mirrors GainNewJewel exactly. The (jewel, num) form needs a top of 3
        /// and a number in slot 3, the (jewel) form needs a top of 2, and anything else raises the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UseJewel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.JewelBaseInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    IxdeZo.Data.JewelBaseInfo _jewel = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UseJewel( _jewel, _num );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.JewelBaseInfo>(L, 2)) 
                {
                    IxdeZo.Data.JewelBaseInfo _jewel = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    gen_to_be_invoked.UseJewel( _jewel );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelManager.UseJewel!");
        }
        
        /// <summary>
        /// This method has a single signature, so slots 2 to 4 are read without counting or
        /// type-testing them. A missing or mistyped argument is reported only if its conversion or
        /// the manager call throws.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_EquipJewel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    // Get fills _pos from slot 2 through the translator's conversion for EquipPos.
                    // Every EquipPos parameter in this class is read the same way.
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    IxdeZo.Data.JewelBaseInfo _jewel = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.JewelBaseInfo));
                    int _num = LuaAPI.xlua_tointeger(L, 4);
                    
                    bool gen_ret = gen_to_be_invoked.EquipJewel( _pos, _jewel, _num );
                    // The bool result becomes a Lua boolean. With the return of 1 it is the call's
                    // only result, so Lua can write if manager:EquipJewel(pos, j, n) then.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a position and a count with no overload check. The count comes from slot 3 as an
        /// integer and is passed on without bounds checks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnEquipJewel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UnEquipJewel( _pos, _num );
                    
                    
                    
                    return 0;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The id in slot 2 is read directly as an integer. Whether that id exists, and what range
        /// it may take, is left to the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnloadOneKindJewel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    int _jewelId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.UnloadOneKindJewel( _jewelId );
                    
                    
                    
                    return 0;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Differs from UnloadOneKindJewel in what it receives: an EquipPos in slot 2 rather than
        /// an integer jewel id.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnloadOneEquipJewel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    
                    gen_to_be_invoked.UnloadOneEquipJewel( _pos );
                    
                    
                    
                    return 0;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No arguments and no results. Any failure inside the manager reaches Lua as an error
        /// through the catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnloadAllJewel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.UnloadAllJewel(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// A single EquipPos argument with no return value. Extra slots beyond 2 are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_TakeOffEquip(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    
                    gen_to_be_invoked.TakeOffEquip( _pos );
                    
                    
                    
                    return 0;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Argument order matters here. Slot 2 becomes oldEquip and slot 3 becomes newEquip, and
        /// both go through the same EquipInfo conversion. If a Lua caller swaps them, the
        /// conversion still succeeds and the manager receives them reversed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ChangeEquip(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.EquipInfo oldEquip = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    IxdeZo.Data.EquipInfo newEquip = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.EquipInfo));
                    
                    gen_to_be_invoked.ChangeEquip( oldEquip, newEquip );
                    
                    
                    
                    return 0;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads one JewelBaseInfo from slot 2. The explicit cast after GetObject throws if the
        /// converted value is some other type, and the catch reports that as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AddJewelToMeltList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.JewelBaseInfo _jewel = (IxdeZo.Data.JewelBaseInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelBaseInfo));
                    
                    gen_to_be_invoked.AddJewelToMeltList( _jewel );
                    
                    
                    
                    return 0;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes nothing from Lua. Whatever list this clears is chosen by the manager, not by the
        /// caller.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ClearJewelList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.ClearJewelList(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The wrapper passes no arguments, so whatever the manager levels up must already be set
        /// in its own state before this call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JewelLevelUp(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.JewelLevelUp(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The manager's int is pushed with xlua_pushinteger. With the return of 1, a Lua caller
        /// gets it as a plain integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetFightPower(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                int gen_ret = gen_to_be_invoked.GetFightPower(  );
                LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same no-argument, no-result shape as JewelLevelUp. Any repetition or stopping rule lives
        /// inside the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AutoJewelLevelUp(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.AutoJewelLevelUp(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Both overloads take a top of 2, so they are told apart only by the dictionary type in
        /// slot 2. The Dictionary&lt;ObscuredInt, JewelBaseInfo&gt; branch is tested first, so a
        /// value that passes both checks goes to that overload. Swapping the two branches would
        /// change where such a value goes.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetJewelAttribute(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>>(L, 2)) 
                {
                    System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo> jewelCloths = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>));
                    
                        // The FLAttribute result is pushed as an object, and the return of 1 makes
                        // it the single value Lua receives.
                        IxdeZo.Data.FLAttribute gen_ret = gen_to_be_invoked.GetJewelAttribute( jewelCloths );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Second overload: slot 2 must be a dictionary with ObscuredInt keys and
                // ObscuredInt values. It returns the same FLAttribute type as the first.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>>(L, 2)) 
                {
                    System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt> jeweldic = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
                    
                        IxdeZo.Data.FLAttribute gen_ret = gen_to_be_invoked.GetJewelAttribute( jeweldic );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for any top other than 2, or when slot 2 matches neither dictionary type,
            // for example a plain Lua number.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelManager.GetJewelAttribute!");
        }
        
        /// <summary>
        /// Takes a position and a jewel id in slots 2 and 3, neither type-checked. UnEquipJewel
        /// uses the same slots for a position and a count, so mixing the two calls up still
        /// converts without error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnEquipJewelHelper(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.EquipPos pos;translator.Get(L, 2, out pos);
                    int jewelId = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UnEquipJewelHelper( pos, jewelId );
                    
                    
                    
                    return 0;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Looks up by the EquipPos in slot 2 and pushes the FLAttribute the manager returns as the
        /// call's single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetJewelPosAttribute(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.EquipPos type;translator.Get(L, 2, out type);
                    
                        IxdeZo.Data.FLAttribute gen_ret = gen_to_be_invoked.GetJewelPosAttribute( type );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes an EquipPos and returns a SuperJewelInfo object to Lua as the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetSuperJewelPos(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.EquipPos type;translator.Get(L, 2, out type);
                    
                        IxdeZo.Data.SuperJewelInfo gen_ret = gen_to_be_invoked.GetSuperJewelPos( type );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The C# method reports its result through an out parameter, which Lua cannot pass. The
        /// wrapper declares the local, lets the method fill it and pushes it, so in Lua the call
        /// takes only the receiver and returns the list: local list = manager:SaveEquipedList().
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SaveEquipedList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    System.Collections.Generic.List<IxdeZo.Data.EquipJewelSaveData> saveDatas;
                    
                    gen_to_be_invoked.SaveEquipedList( out saveDatas );
                    translator.Push(L, saveDatas);
                    
                    
                    
                    return 1;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// SaveJewelList, SaveJewelTaskData, LoadJewelTaskData, LoadBagJewel and LoadEquipedList
        /// all take no Lua arguments and return nothing. Where they read or write their data is
        /// decided inside the manager, not by the caller.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SaveJewelList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.SaveJewelList(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SaveJewelTaskData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.SaveJewelTaskData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The wrapper does not tie LoadJewelTaskData to an earlier SaveJewelTaskData call. Calling
        /// it first is not rejected here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadJewelTaskData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.LoadJewelTaskData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadBagJewel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.LoadBagJewel(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadEquipedList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.LoadEquipedList(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 must convert to LitJson.JsonData. A value of any other type makes the cast throw,
        /// and the catch reports it to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadEquipFromServer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            try {
                IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                
                    LitJson.JsonData jewel = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    // This is the only method in the class that receives a JSON value. The other
                    // loaders take no arguments.
                    gen_to_be_invoked.LoadEquipFromServer( jewel );
                    
                    
                    
                    return 0;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getters read only the instance at slot 1 and push exactly one value. AutoLevel goes out
        /// through xlua_pushinteger, so Lua sees it as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_AutoLevel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AutoLevel);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Each collection getter pushes whatever object the manager holds at the moment of the
        /// read. A setter call that later replaces the member does not change a value Lua already
        /// fetched, because that value came from the earlier object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_AllJewelList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.AllJewelList);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Per its setter's declared type, this dictionary is keyed by JewelEffectType rather than
        /// ObscuredInt.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_JewelMaxLevelDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.JewelMaxLevelDic);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EquipedJewelList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.EquipedJewelList);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_JewelsBag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.JewelsBag);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns a nested dictionary: EquipPos mapped to a Dictionary&lt;ObscuredInt,
        /// JewelBaseInfo&gt;, as the matching setter's cast shows.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EquipJewelDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.EquipJewelDic);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_AllJewelSkillDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.AllJewelSkillDic);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MeltJewelList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.MeltJewelList);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EquipedJewelRecords(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.EquipedJewelRecords);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_JewelLevelUpPriceDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.JewelLevelUpPriceDic);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Per the setter, this is a Dictionary&lt;int, bool&gt; with plain int keys, unlike the
        /// ObscuredInt-keyed members.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CommonJewelLevelDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.CommonJewelLevelDic);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same Dictionary&lt;int, bool&gt; shape as CommonJewelLevelDic.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SuperJewelLevelDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    
                    translator.Push(L, gen_to_be_invoked.SuperJewelLevelDic);
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Setters take the instance at slot 1 and the new value at slot 2, convert the value to
        /// the member's declared type and assign it in one step rather than merging entries. If the
        /// cast throws, the assignment never runs and the member keeps its previous value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_AllJewelList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.AllJewelList = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            // The 0 sits after the try. Setters push nothing, and a failure has already returned
            // through luaL_error.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_JewelMaxLevelDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    // Needs a Dictionary<JewelEffectType, ObscuredInt>. A dictionary with
                    // ObscuredInt keys, like those the neighbouring setters take, does not fit
                    // this cast.
                    gen_to_be_invoked.JewelMaxLevelDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.JewelEffectType, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.JewelEffectType, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_EquipedJewelList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    // Both EquipedJewelList and JewelsBag take a Dictionary<ObscuredInt,
                    // ObscuredInt>, so either can be given the other's dictionary from Lua without
                    // a conversion error.
                    gen_to_be_invoked.EquipedJewelList = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_JewelsBag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.JewelsBag = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_EquipJewelDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    // The outer keys are EquipPos and each value is itself a
                    // Dictionary<ObscuredInt, JewelBaseInfo>, so the inner dictionaries must
                    // already have that exact type.
                    gen_to_be_invoked.EquipJewelDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipPos, System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipPos, System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelBaseInfo>>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_AllJewelSkillDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    // Values must be JewelSkillInfo. A dictionary holding JewelBaseInfo values, as
                    // AllJewelList does, fails this cast.
                    gen_to_be_invoked.AllJewelSkillDic = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelSkillInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, IxdeZo.Data.JewelSkillInfo>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MeltJewelList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    // List-typed member. Passing a Dictionary or another collection type makes the
                    // cast throw.
                    gen_to_be_invoked.MeltJewelList = (System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_EquipedJewelRecords(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    // Also a list, of EquipedJewelClass items. A list of JewelBaseInfo, as
                    // MeltJewelList takes, does not fit.
                    gen_to_be_invoked.EquipedJewelRecords = (System.Collections.Generic.List<IxdeZo.Data.EquipedJewelClass>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipedJewelClass>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_JewelLevelUpPriceDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    // Same ObscuredInt-to-ObscuredInt dictionary type as JewelsBag and
                    // EquipedJewelList.
                    gen_to_be_invoked.JewelLevelUpPriceDic = (System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<CodeStage.AntiCheat.ObscuredTypes.ObscuredInt, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CommonJewelLevelDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    // Plain int keys and bool values, unlike the ObscuredInt-keyed members.
                    gen_to_be_invoked.CommonJewelLevelDic = (System.Collections.Generic.Dictionary<int, bool>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, bool>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SuperJewelLevelDic(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                try {
                    IxdeZo.Data.JewelManager gen_to_be_invoked = (IxdeZo.Data.JewelManager)translator.FastGetCSObj(L, 1);
                    // Same Dictionary<int, bool> type as CommonJewelLevelDic, so each accepts the
                    // other's dictionary.
                    gen_to_be_invoked.SuperJewelLevelDic = (System.Collections.Generic.Dictionary<int, bool>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, bool>));
                    
                    
                    
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            // As in every setter here, success returns 0 because the assignment leaves nothing for
            // Lua to receive.
            return 0;
        }
    }
}
