/*
 * Exposes IxdeZo.User to Lua: three instance methods, the UserId, CurHero and HeroBaseList
 * properties, the static Me property and a parameterless constructor. Instance callbacks take the
 * User from stack slot 1, convert the remaining slots and call through. Getters push one value,
 * and setters assign from slot 2. Me is registered on the class table rather than on instances, so
 * its accessors read no self argument and its setter takes the new value from slot 1. Exceptions
 * thrown in C# become Lua errors that carry the exception text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUserWrap
    {
		public IxdeZoUserWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
			// Counts 0, 3, 3, 2 mean no metamethods, three methods, three getters and two setters,
			// matching the registrations below; CurHero gets a getter only.
			Utils.BeginObjectRegister(typeof(IxdeZo.User), L, _trans, 0, 3, 3, 2, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateNewHero", _m_CreateNewHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SelectHero", _m_SelectHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUnlockedSlotNum", _m_GetUnlockedSlotNum);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UserId", _g_get_UserId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurHero", _g_get_CurHero);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeroBaseList", _g_get_HeroBaseList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "UserId", _s_set_UserId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "HeroBaseList", _s_set_HeroBaseList);
			Utils.EndObjectRegister(typeof(IxdeZo.User), L, _trans, null, null, null, null, null);
			
			// Class-level counts: one field (UnderlyingSystemType), one static getter and one
			// static setter, both for Me.
			Utils.BeginClassRegister(typeof(IxdeZo.User), L, __CreateInstance, 1, 1, 1);
			Utils.RegisterObject(L, _trans, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.User));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Me", _g_get_Me);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Me", _s_set_Me);
			
			Utils.EndClassRegister(typeof(IxdeZo.User), L, _trans);
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only the empty argument list is accepted; a stack of one value builds a new User
				// and pushes it.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					IxdeZo.User _o = new IxdeZo.User();
					_trans.Push(L, _o);
					return 1;
				}
				
			}
			catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			// Any other argument count reaches this error instead of building an object.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.User constructor!");
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateNewHero(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.User _obj = (IxdeZo.User)_trans.FastGetCSObj(L, 1);
                
                {
                    // The hero type is read from slot 2 through the translator's typed Get, then
                    // the name and icon key from slots 3 and 4 as strings.
                    IxdeZo.Data.HeroType _heroType;_trans.Get(L, 2, out _heroType);
                    string _heroName = LuaDLL.Lua.lua_tostring(L, 3);
                    string _heroIconKey = LuaDLL.Lua.lua_tostring(L, 4);
                    
                    _obj.CreateNewHero( _heroType, _heroName, _heroIconKey);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SelectHero(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.User _obj = (IxdeZo.User)_trans.FastGetCSObj(L, 1);
                
                {
                    // SelectHero takes the same three arguments as CreateNewHero, read from the
                    // same slots.
                    IxdeZo.Data.HeroType _heroType;_trans.Get(L, 2, out _heroType);
                    string _heroName = LuaDLL.Lua.lua_tostring(L, 3);
                    string _heroIconKey = LuaDLL.Lua.lua_tostring(L, 4);
                    
                    _obj.SelectHero( _heroType, _heroName, _heroIconKey);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetUnlockedSlotNum(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.User _obj = (IxdeZo.User)_trans.FastGetCSObj(L, 1);
                
                    // The integer result is pushed back, so among the three methods here this is
                    // the only one returning a value to Lua.
                    int gen_ret = _obj.GetUnlockedSlotNum(  );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_UserId(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.User _obj = (IxdeZo.User)_trans.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, _obj.UserId);
            } catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
            // Returning 1 hands the pushed string back as the property's value.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurHero(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.User _obj = (IxdeZo.User)_trans.FastGetCSObj(L, 1);
                // If reading CurHero throws, the push is skipped and the catch reports an error
                // instead of returning 1.
                _trans.Push(L, _obj.CurHero);
            } catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Me(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                // This is static access, so no object is read from the stack and the current
                // User.Me is pushed directly.
                _trans.Push(L, IxdeZo.User.Me);
            } catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HeroBaseList(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.User _obj = (IxdeZo.User)_trans.FastGetCSObj(L, 1);
                // The list is pushed through the translator as a single value; no per-element work
                // happens in this callback.
                _trans.Push(L, _obj.HeroBaseList);
            } catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_UserId(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.User _obj = (IxdeZo.User)_trans.FastGetCSObj(L, 1);
                // Slot 1 holds the User being changed, and the new id comes from slot 2.
                _obj.UserId = LuaDLL.Lua.lua_tostring(L, 2);
            } catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Me(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
				// Slot 1 holds the value here, since static setters get no instance; GetObject
				// converts it to User before it is assigned to Me.
				IxdeZo.User.Me = (IxdeZo.User)_trans.GetObject(L, 1, typeof(IxdeZo.User));
            } catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_HeroBaseList(IntPtr L)
        {
			ObjectTranslator _trans = ObjectTranslatorPool.Instance.Find(L);
            try {
				IxdeZo.User _obj = (IxdeZo.User)_trans.FastGetCSObj(L, 1);
                // The value in slot 2 is converted to List<HeroBaseData> by the translator and
                // replaces the whole list.
                _obj.HeroBaseList = (System.Collections.Generic.List<IxdeZo.HeroBaseData>)_trans.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.HeroBaseData>));
            } catch(Exception e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
            // Setters leave no results on the stack.
            return 0;
        }
		
		
		
		
    }
}
