/*
 * Exposes JewelBaseInfo objects to Lua scripts through xLua. __Register builds the per-object
 * method and getter tables and the class table, and each static callback runs later when a script
 * touches an instance. Every callback finds the ObjectTranslator for the Lua state, reads the
 * target object from stack slot 1, does its work and pushes any results back. Any C# exception is
 * turned into a Lua error whose text is "c# exception:" followed by the exception. __Register must
 * run for a state before scripts use the type, because the callbacks can only be reached through
 * the tables it builds.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.JewelBaseInfo for Lua with one method, EquipJewel, and ten read-only
    /// properties. No setters are registered, so scripts can construct the type but cannot assign
    /// any field through this wrapper.
    /// </summary>
    public class IxdeZoDataJewelBaseInfoWrap
    {
        public IxdeZoDataJewelBaseInfoWrap()
        {
        }
        
		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four counts after the translator size the tables for 0 metamethods, 1 method, 10
            // getters and 0 setters, which matches the RegisterFunc calls below. The final -1 is
            // the default type id argument.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelBaseInfo), L, translator, 0, 1, 10, 0, -1);
            // BeginObjectRegister leaves its tables on the stack. Index -3 is the methods table,
            // -2 below is the getters table and -1 would be the setters table.
            Utils.RegisterFunc(L, -3, "EquipJewel", _m_EquipJewel);
            Utils.RegisterFunc(L, -2, "Id", _g_get_Id);
            Utils.RegisterFunc(L, -2, "Level", _g_get_Level);
            Utils.RegisterFunc(L, -2, "FinalValue", _g_get_FinalValue);
            Utils.RegisterFunc(L, -2, "Name", _g_get_Name);
            Utils.RegisterFunc(L, -2, "ShowDescribe", _g_get_ShowDescribe);
            Utils.RegisterFunc(L, -2, "JewelEffectlType", _g_get_JewelEffectlType);
            Utils.RegisterFunc(L, -2, "ThisJewelType", _g_get_ThisJewelType);
            Utils.RegisterFunc(L, -2, "JewelskillId", _g_get_JewelskillId);
            Utils.RegisterFunc(L, -2, "Price", _g_get_Price);
            Utils.RegisterFunc(L, -2, "Power", _g_get_Power);
            Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelBaseInfo), L, translator, null, null,
                null, null, null);

            // The class table gets __CreateInstance as its constructor and room for one field.
            // That field is the UnderlyingSystemType entry, which is written into the class table
            // at index -4.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelBaseInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.JewelBaseInfo));
			
			
            Utils.EndClassRegister(typeof(IxdeZo.Data.JewelBaseInfo), L, translator);
        }
        
        /// <summary>
        /// Runs when a script calls the class table. A stack height of exactly 1 means only the
        /// class table itself was passed, so the parameterless constructor runs and the new object
        /// is pushed as the single result. Passing any argument, for example JewelBaseInfo(5) with
        /// height 2, falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.JewelBaseInfo gen_ret = new IxdeZo.Data.JewelBaseInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This line is reached only when the stack-height test failed without an exception.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelBaseInfo constructor!");
        }

        /// <summary>
        /// Chooses between two C# overloads of EquipJewel by argument count and type, tested in
        /// order: self plus a List&lt;JewelBaseInfo&gt;, then self plus an EquipPos and a Lua
        /// number. Both overloads return nothing, so each matching path returns 0 results. A call
        /// that matches neither, such as three arguments with a string in the third slot, ends in
        /// the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EquipJewel(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The target is read before any argument test. A self value holding a C# object of
                // another type therefore fails this cast and is reported as a c# exception error,
                // not as invalid arguments.
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                // Both the count and the convertibility of slot 2 must hold. A count of 2 alone
                // does not select this overload.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>>(L, 2))
                {
                    System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo> _info = (System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.JewelBaseInfo>));
                    gen_to_be_invoked.EquipJewel( _info );
                    
                    
                    
                    return 0;
                }
                // Slot 3 is only checked for being a Lua number before it is read as an int with
                // xlua_tointeger.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.EquipPos>(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 2, out _pos);
                    int _index = LuaAPI.xlua_tointeger(L, 3);
                    gen_to_be_invoked.EquipJewel( _pos, _index );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelBaseInfo.EquipJewel!");
            
        }
        
        
        
        /// <summary>
        /// Each getter is called with the instance in slot 1 and returns 1, the single value it
        /// pushed. Id is pushed with xlua_pushinteger, as are Level and the integer properties of
        /// the other bindings.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Id(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Id);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The 1 is returned only after a successful push. The error path returns the result of
            // luaL_error instead.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Level(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Level);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// FinalValue, JewelskillId, Price and Power use translator.Push rather than a direct
        /// integer or string push.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FinalValue(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FinalValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                // Name and ShowDescribe are pushed with lua_pushstring.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ShowDescribe(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ShowDescribe);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JewelEffectlType(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                // The two type-valued properties use dedicated translator push methods named after
                // their C# types, not the general Push.
                translator.PushIxdeZoDataJewelEffectType(L, gen_to_be_invoked.JewelEffectlType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ThisJewelType(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                translator.PushIxdeZoDataJewelType(L, gen_to_be_invoked.ThisJewelType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JewelskillId(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.JewelskillId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Price(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Price);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Power(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelBaseInfo gen_to_be_invoked = (IxdeZo.Data.JewelBaseInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Power);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
