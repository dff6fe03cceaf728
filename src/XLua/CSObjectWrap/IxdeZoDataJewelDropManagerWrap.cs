/*
 * Exposes JewelDropManager to Lua with a parameterless constructor, three methods and a
 * DropInfoList property that has both a getter and a setter. Each method callback takes the
 * manager from slot 1 and, where needed, a group id from slot 2, calls the C# method and pushes
 * its result. The DropInfoList setter replaces the manager's list with the List<JewelDropInfo>
 * converted from slot 2. Exceptions from any callback become Lua errors prefixed "c# exception:".
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.JewelDropManager with three methods and the DropInfoList property, which
    /// scripts can both read and replace.
    /// </summary>
    public class IxdeZoDataJewelDropManagerWrap
    {
        public IxdeZoDataJewelDropManagerWrap()
        {
        }
        
		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts size the tables for 0 metamethods, 3 methods, 1 getter and 1 setter,
            // matching the registrations below.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelDropManager), L, translator, 0, 3, 1, 1, -1);
            Utils.RegisterFunc(L, -3, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, -3, "GetRandomDropInGroup", _m_GetRandomDropInGroup);
            Utils.RegisterFunc(L, -3, "UseJewelBox", _m_UseJewelBox);
            Utils.RegisterFunc(L, -2, "DropInfoList", _g_get_DropInfoList);
            
			Utils.RegisterFunc(L, -1, "DropInfoList", _s_set_DropInfoList);
            Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelDropManager), L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelDropManager), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelDropManager));
			
			
            Utils.EndClassRegister(typeof(IxdeZo.Data.JewelDropManager), L, translator);
        }
        
        /// <summary>
        /// Height 1 means only the class table was passed, so JewelDropManager() builds a manager.
        /// Any argument leads to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.JewelDropManager gen_ret = new IxdeZo.Data.JewelDropManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelDropManager constructor!");
        }
		
        
        /// <summary>
        /// Only the instance in slot 1 is read; any extra Lua arguments are ignored. Returns 0
        /// results, since InitLocalData yields nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.InitLocalData(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No argument count or type is checked here, unlike EquipJewel in the JewelBaseInfo
        /// binding. Slot 2 is read straight as an int and passed as the group id. The
        /// CommonRewardData that comes back is pushed as the single return value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRandomDropInGroup(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
                int _groupId = LuaAPI.xlua_tointeger(L, 2);
                    
                    IxdeZo.Data.CommonRewardData gen_ret = gen_to_be_invoked.GetRandomDropInGroup( _groupId );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads its arguments the same way as GetRandomDropInGroup. The returned
        /// List&lt;CommonRewardData&gt; is pushed as one Lua value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UseJewelBox(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
                int _groupId = LuaAPI.xlua_tointeger(L, 2);
                    
                    System.Collections.Generic.List<IxdeZo.Data.CommonRewardData> gen_ret = gen_to_be_invoked.UseJewelBox( _groupId );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DropInfoList(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DropInfoList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Slot 2 is converted with GetObject to List&lt;JewelDropInfo&gt;, cast and assigned,
        /// which replaces the list the manager held before.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DropInfoList(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelDropManager gen_to_be_invoked = (IxdeZo.Data.JewelDropManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DropInfoList = (System.Collections.Generic.List<IxdeZo.Data.JewelDropInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.JewelDropInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
