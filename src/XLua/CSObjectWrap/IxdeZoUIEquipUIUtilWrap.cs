/*
 * Publishes the static helpers of IxdeZo.UI.EquipUIUtil to Lua. __Register leaves the instance
 * tables empty and puts nine functions plus UnderlyingSystemType on the class table, so Lua calls
 * them as plain functions on the class with no target object. Each callback reads its arguments
 * from slot 1 onward, converting EquipInfo, FashionInfo, EquipColor, UnityEngine.Color and string
 * values through the ObjectTranslator. It then calls the static helper and pushes exactly one
 * result. Every helper returns a string except GetColorValue, which pushes a UnityEngine.Color.
 * Exceptions from conversion or from the helper become Lua errors.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIEquipUIUtilWrap
    {
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All counts are zero because EquipUIUtil adds no instance methods or properties for
			// Lua.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.EquipUIUtil), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.EquipUIUtil), L, translator, null, null, null, null, null);

		    // The 10 presizes the class table for the nine RegisterFunc entries plus
		    // UnderlyingSystemType, so change it whenever that list changes.
		    Utils.BeginClassRegister(typeof(IxdeZo.UI.EquipUIUtil), L, __CreateInstance, 10, 0, 0);
			// Static helpers go under CLS_IDX rather than METHOD_IDX, which is why their callbacks
			// read arguments from slot 1 instead of treating slot 1 as a target object.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetEquipSpriteName", _m_GetEquipSpriteName_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFashionSpriteName", _m_GetFashionSpriteName_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFashionFrameName", _m_GetFashionFrameName_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetEquipFrameSpriteName", _m_GetEquipFrameSpriteName_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetEquipPosString", _m_GetEquipPosString_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFashionPosString", _m_GetFashionPosString_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetColorString", _m_GetColorString_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetColoredString", _m_GetColoredString_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetColorValue", _m_GetColorValue_xlua_st_);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.EquipUIUtil));
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.EquipUIUtil), L, translator);
		}
		[MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Exactly one stack value counts as the constructor call with no arguments.
                // EquipUIUtil is built with its parameterless constructor and pushed as the single
                // result.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    IxdeZo.UI.EquipUIUtil __cl_gen_ret = new IxdeZo.UI.EquipUIUtil();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.EquipUIUtil constructor!");
        }
        /// <summary>
        /// The _xlua_st_ suffix marks a static callback. It has no target object and returns the
        /// string that GetEquipSpriteName produces for one EquipInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_GetEquipSpriteName_xlua_st_(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // The EquipInfo comes from slot 1 because there is no target object, and a value
                // of another type fails the cast and ends in the catch.
                IxdeZo.Data.EquipInfo _ei = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 1, typeof(IxdeZo.Data.EquipInfo));
                
                    string __cl_gen_ret = IxdeZo.UI.EquipUIUtil.GetEquipSpriteName( _ei );
                    // The helper's string is pushed as a Lua string, and returning 1 tells Lua
                    // that one result is on the stack.
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_GetFashionSpriteName_xlua_st_(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // The Fashion helpers take a FashionInfo from slot 1, while the Equip helpers take
                // an EquipInfo. Both use the variable name _ei.
                IxdeZo.Data.FashionInfo _ei = (IxdeZo.Data.FashionInfo)translator.GetObject(L, 1, typeof(IxdeZo.Data.FashionInfo));
                
                    string __cl_gen_ret = IxdeZo.UI.EquipUIUtil.GetFashionSpriteName( _ei );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_GetFashionFrameName_xlua_st_(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.FashionInfo _ei = (IxdeZo.Data.FashionInfo)translator.GetObject(L, 1, typeof(IxdeZo.Data.FashionInfo));
                
                    string __cl_gen_ret = IxdeZo.UI.EquipUIUtil.GetFashionFrameName( _ei );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_GetEquipFrameSpriteName_xlua_st_(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // GetEquipFrameSpriteName follows the same path as GetEquipSpriteName: an
                // EquipInfo from slot 1 and one string pushed back.
                IxdeZo.Data.EquipInfo _ei = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 1, typeof(IxdeZo.Data.EquipInfo));
                
                    string __cl_gen_ret = IxdeZo.UI.EquipUIUtil.GetEquipFrameSpriteName( _ei );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_GetEquipPosString_xlua_st_(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                IxdeZo.Data.EquipInfo _ei = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 1, typeof(IxdeZo.Data.EquipInfo));
                
                    string __cl_gen_ret = IxdeZo.UI.EquipUIUtil.GetEquipPosString( _ei );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_GetFashionPosString_xlua_st_(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // GetFashionPosString reads its FashionInfo exactly as GetFashionSpriteName does
                // and differs only in the helper it calls.
                IxdeZo.Data.FashionInfo _ei = (IxdeZo.Data.FashionInfo)translator.GetObject(L, 1, typeof(IxdeZo.Data.FashionInfo));
                
                    string __cl_gen_ret = IxdeZo.UI.EquipUIUtil.GetFashionPosString( _ei );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_GetColorString_xlua_st_(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // EquipColor is read with the typed Get overload into an out variable, not with
                // GetObject and a cast.
                IxdeZo.Data.EquipColor _color;translator.Get(L, 1, out _color);
                
                    string __cl_gen_ret = IxdeZo.UI.EquipUIUtil.GetColorString( _color );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_GetColoredString_xlua_st_(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // GetColoredString takes the Unity color from slot 1 and the text from slot 2, in
                // that order.
                UnityEngine.Color _color;translator.Get(L, 1, out _color);
                // lua_tostring reads slot 2 as the text argument.
                string _txt = LuaAPI.lua_tostring(L, 2);
                
                    string __cl_gen_ret = IxdeZo.UI.EquipUIUtil.GetColoredString( _color, _txt );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_GetColorValue_xlua_st_(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // GetColorValue reads its EquipColor the same way as GetColorString, through the
                // typed Get overload.
                IxdeZo.Data.EquipColor _color;translator.Get(L, 1, out _color);
                
                    UnityEngine.Color __cl_gen_ret = IxdeZo.UI.EquipUIUtil.GetColorValue( _color );
                    // GetColorValue is the only helper here that returns a struct rather than a
                    // string, so its result goes back through PushUnityEngineColor instead of
                    // lua_pushstring.
                    translator.PushUnityEngineColor(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
		
		
		
		
    }
}
