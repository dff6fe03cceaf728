/*
 * Binds IxdeZo.UI.TenDiceAni for Lua use: a constructor reachable by calling the class table, plus
 * the instance methods Throw and Hide. Throw is the only binding that converts non-trivial
 * arguments. A Lua table or userdata becomes an int[], and a Lua function becomes a System.Action
 * that C# code can later invoke. Every callback wraps its work in try/catch and reports failures
 * as Lua errors carrying the exception text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;


namespace XLua.CSObjectWrap
{
    public class IxdeZoUITenDiceAniWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Presizes the method table for two entries, matching the Throw and Hide registrations
			// that follow.
			Utils.BeginObjectRegister(typeof(IxdeZo.UI.TenDiceAni), L, translator, 0, 2, 0, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Throw", _m_Throw);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Hide", _m_Hide);
			
			
			Utils.EndObjectRegister(typeof(IxdeZo.UI.TenDiceAni), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(IxdeZo.UI.TenDiceAni), L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.UI.TenDiceAni));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.UI.TenDiceAni), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				int __gen_param_count = LuaAPI.lua_gettop(L);
                
					// A lone stack slot is the class table itself, meaning no constructor
					// arguments; anything more falls through to the error.
					if(__gen_param_count == 1)
					{
						
						IxdeZo.UI.TenDiceAni __cl_gen_ret = new IxdeZo.UI.TenDiceAni();
						translator.Push(L, __cl_gen_ret);
                        return 1;
					}
					
			}
			catch(System.Exception __gen_e) {
				// luaL_error raises a Lua error, so the return only satisfies the signature; the
				// message includes the full exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.UI.TenDiceAni constructor!");
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Throw(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.UI.TenDiceAni __cl_gen_to_be_invoked = (IxdeZo.UI.TenDiceAni)translator.FastGetCSObj(L, 1);
            
                // The translator converts whatever sits at index 2 into an int[], and the cast
                // throws if the result is some other type.
                int[] points = (int[])translator.GetObject(L, 2, typeof(int[]));
                // The Lua function at index 3 is wrapped as an Action, so C# can call back into
                // Lua without knowing about the stack.
                System.Action callback = translator.GetDelegate<System.Action>(L, 3);
                
                __cl_gen_to_be_invoked.Throw( points, callback );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Returning 0 tells Lua the call produced no results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Hide(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A null receiver makes the Hide call throw, and the catch below reports that as a
                // Lua error.
                IxdeZo.UI.TenDiceAni __cl_gen_to_be_invoked = (IxdeZo.UI.TenDiceAni)translator.FastGetCSObj(L, 1);
            
                __cl_gen_to_be_invoked.Hide(  );
                
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return 0;
        }
        
        
    }
}
