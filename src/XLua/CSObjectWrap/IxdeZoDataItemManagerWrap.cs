/*
 * Exposes ItemManager to Lua. __Register installs six instance methods, read and write access to
 * the AllItemDic and ChooseRewardDic properties, and a no-argument constructor on the class table.
 * Each method callback takes the manager from stack index 1, the self of a colon call, then
 * converts the later arguments, forwards the call and pushes any result. UseItem is the one
 * overloaded entry, and it picks among three C# call shapes by argument count and type. Any C#
 * exception is raised in Lua as an error that carries the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using IxdeZo.Data;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members; Lua reaches them through the metatable and class table filled by
    /// __Register.
    /// </summary>
    public class IxdeZoDataItemManagerWrap 
    {
        /// <summary>
        /// Must run against a Lua state before scripts in it use ItemManager. The object section is
        /// built first, and then the class section.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are metamethods 0, methods 6, getters 2 and setters 2, and they match the
			// ten RegisterFunc calls below.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.ItemManager), L, translator, 0, 6, 2, 2, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetItemInfoByID", _m_GetItemInfoByID);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetItemNumById", _m_GetItemNumById);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddItemByID", _m_AddItemByID);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseItem", _m_UseItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadChooseRewardList", _m_LoadChooseRewardList);
            // Each property name is registered as both a getter and a setter, so obj.AllItemDic
            // can be read and assigned from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllItemDic", _g_get_AllItemDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChooseRewardDic", _g_get_ChooseRewardDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllItemDic", _s_set_AllItemDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ChooseRewardDic", _s_set_ChooseRewardDic);
            
			
			// No custom indexers or base-type hooks are supplied for this type.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.ItemManager), L, translator, null, null, 
			    null, null, null);

		    // The class table gets __CreateInstance as its call handler and one class field, which
		    // is UnderlyingSystemType below.
		    Utils.BeginClassRegister(typeof(IxdeZo.Data.ItemManager), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.ItemManager));
			
            
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.ItemManager), L, translator);
        }
        
        /// <summary>
        /// Runs when Lua calls the ItemManager class table. The class table sits at index 1, so a
        /// top of 1 means the call passed no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // ItemManager() is accepted. ItemManager(x) gives a top of 2 and reaches the
                // invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    var gen_ret = new IxdeZo.Data.ItemManager();
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.ItemManager constructor!");
        }
        
        
        
        
        
        
		
		
        /// <summary>
        /// Wraps InitLocalData, which takes no arguments besides self. It returns 0 because nothing
        /// is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.InitLocalData(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps GetItemInfoByID. The id comes from index 2 as an integer, and whatever the call
        /// returns is pushed through the translator as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetItemInfoByID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                
                {
                    int id = LuaAPI.xlua_tointeger(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.GetItemInfoByID( id );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Wraps GetItemNumById. The item id comes from index 2, and the int result is pushed as a
        /// Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetItemNumById(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                
                {
                    int itemId = LuaAPI.xlua_tointeger(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.GetItemNumById( itemId );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Wraps AddItemByID. itemId is read from index 2 and count from index 3, and the callback
        /// returns 0 because the call has no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddItemByID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                int itemId = LuaAPI.xlua_tointeger(L, 2);
                int count = LuaAPI.xlua_tointeger(L, 3);
                
                gen_to_be_invoked.AddItemByID( itemId, count );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Dispatches one Lua name to three C# call shapes. The tests run in order, and the first
        /// branch that matches makes the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UseItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The count includes self, so mgr:UseItem(a, b) gives 3 and mgr:UseItem(a) gives 2.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                // First shape is two numbers. For example, mgr:UseItem(1001, 2) has a top of 3
                // with numbers at 2 and 3, so it calls UseItem(1001, 2) on the id-based overload.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    int itemId = LuaAPI.xlua_tointeger(L, 2);
                    int count = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UseItem( itemId, count );
                    
                    
                    
                    return 0;
                }
                // Second shape is an ItemInfo followed by a number. mgr:UseItem(info, 3) calls
                // UseItem(info, 3).
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.ItemInfo>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    IxdeZo.Data.ItemInfo item = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemInfo));
                    int needCount = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UseItem( item, needCount );
                    
                    
                    
                    return 0;
                }
                // Third shape is an ItemInfo alone. mgr:UseItem(info) calls UseItem(info, 1), so
                // the count defaults to 1 here.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.ItemInfo>(L, 2)) 
                {
                    IxdeZo.Data.ItemInfo item = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemInfo));
                    
                    gen_to_be_invoked.UseItem( item, 1 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no shape matched. Examples are mgr:UseItem(1001), where one number
            // alone is not an ItemInfo, and mgr:UseItem(info, "x").
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.ItemManager.UseItem!");
        }
        
        /// <summary>
        /// Wraps LoadChooseRewardList, which takes no arguments besides self and leaves nothing on
        /// the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadChooseRewardList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.LoadChooseRewardList(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Getter for AllItemDic. The dictionary is pushed through the translator as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllItemDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllItemDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ChooseRewardDic, pushed through the translator in the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ChooseRewardDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ChooseRewardDic);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter for AllItemDic. Lua places the object at index 1 and the assigned value at index
        /// 2, and the callback returns 0 because an assignment yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AllItemDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value at index 2 to Dictionary<int, ItemInfo> before
                // it is stored on the manager.
                gen_to_be_invoked.AllItemDic = (System.Collections.Generic.Dictionary<int,IxdeZo.Data.ItemInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,IxdeZo.Data.ItemInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for ChooseRewardDic. The value at index 2 is converted to Dictionary&lt;int,
        /// List&lt;CommonRewardData&gt;&gt; and assigned, and the callback returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ChooseRewardDic(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                IxdeZo.Data.ItemManager gen_to_be_invoked = (IxdeZo.Data.ItemManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ChooseRewardDic = (System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
