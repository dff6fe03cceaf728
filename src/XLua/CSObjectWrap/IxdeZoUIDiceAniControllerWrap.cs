/*
 * Exposes IxdeZo.UI.DiceAniController to Lua through xLua. __Register builds the instance method
 * table and the class table for one Lua state, and the static callbacks it installs are what Lua
 * actually calls. Each callback looks up the ObjectTranslator for the incoming state, reads its
 * arguments from fixed stack slots, calls the matching C# member and returns the number of values
 * it left on the stack. Any C# exception is turned into a Lua error, and __Register must run on a
 * state before Lua code can reach these members.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class IxdeZoUIDiceAniControllerWrap
    {
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 3 presizes the instance method table for the three RegisterFunc calls below, so
			// keep it in step when a method is added or removed.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.DiceAniController), L, translator, 0, 3, 0, 0, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PerformSingleAni", _m_PerformSingleAni);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PerformTenAni", _m_PerformTenAni);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowSpecialDice", _m_ShowSpecialDice);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.DiceAniController), L, translator, null, null, null, null, null);

		    // The 1 presizes the class table for its single field, UnderlyingSystemType, and
		    // __CreateInstance becomes the constructor that Lua calls.
		    Utils.BeginClassRegister(typeof(IxdeZo.UI.DiceAniController), L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.DiceAniController));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.DiceAniController), L, translator);
		}
		/// <summary>
		/// The attribute lets native Lua call this static method in AOT builds, and every callback
		/// in this file carries it.
		/// </summary>
		[MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a stack of exactly one value is accepted as the no-argument constructor
                // call, so any extra argument falls through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    IxdeZo.UI.DiceAniController __cl_gen_ret = new IxdeZo.UI.DiceAniController();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                // Exception.ToString puts the type, message and stack trace into the Lua error
                // text.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.DiceAniController constructor!");
        }
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_PerformSingleAni(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 holds the target object, as in a Lua colon call. A wrong type fails the
                // cast and a null target throws on the call, and both end in the catch.
                IxdeZo.UI.DiceAniController __cl_gen_to_be_invoked = (IxdeZo.UI.DiceAniController)translator.FastGetCSObj(L, 1);
            
				
                int _csIdx = LuaAPI.xlua_tointeger(L, 2);
                // Slot 3 is converted to System.Action so that the controller can call back into
                // Lua.
                System.Action _callback = translator.GetDelegate<System.Action>(L, 3);
                
                __cl_gen_to_be_invoked.PerformSingleAni( _csIdx, _callback );
                
                
                
                // Zero results go back to Lua because PerformSingleAni returns nothing.
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_PerformTenAni(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.DiceAniController __cl_gen_to_be_invoked = (IxdeZo.UI.DiceAniController)translator.FastGetCSObj(L, 1);
            
				
                // Unlike the single integer in PerformSingleAni, the indices arrive as one object
                // that the translator must yield as int[], and any other type fails the cast.
                int[] _csIdxs = (int[])translator.GetObject(L, 2, typeof(int[]));
                System.Action _callback = translator.GetDelegate<System.Action>(L, 3);
                
                __cl_gen_to_be_invoked.PerformTenAni( _csIdxs, _callback );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof (LuaDLL.lua_CSFunction))]
        static int _m_ShowSpecialDice(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.DiceAniController __cl_gen_to_be_invoked = (IxdeZo.UI.DiceAniController)translator.FastGetCSObj(L, 1);
            
				
                
                // ShowSpecialDice needs nothing beyond the target in slot 1.
                __cl_gen_to_be_invoked.ShowSpecialDice(  );
                
                
                
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
		
		
		
		
    }
}
