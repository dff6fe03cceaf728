/*
 * Lets Lua scripts create, call and read or write an IxdeZo.Data.GeniusStoreManager. __Register
 * fills the instance tables with fourteen methods, twelve property getters and seven property
 * setters. It then sets up a class table whose call makes new instances. Every callback follows
 * the same path: it finds the ObjectTranslator bound to the Lua state, reads the manager from
 * stack slot 1, converts the other slots to C# arguments, calls the member and pushes any result.
 * The int each callback returns is the number of values left for Lua, and any C# exception is
 * caught and raised as a Lua error carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using System;
using System.Collections.Generic;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own; all data lives in the
    /// GeniusStoreManager instance that Lua passes as the first argument of each call.
    /// </summary>
    public class IxdeZoDataGeniusStoreManagerWrap
    {
        /// <summary>
        /// Needs the translator for L already in the pool, because Find is the only way any
        /// callback here reaches it. The object block and the class block are each opened and
        /// closed by their own Begin/End pair, and each registration goes into the pair it sits
        /// between.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.GeniusStoreManager);
			// The trailing counts are 0 metamethods, 14 methods, 12 getters and 7 setters, which
			// equal the registrations below. Adding or removing a member means changing the
			// matching count as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 14, 12, 7, -1);
			
			
			// Each name is the key Lua looks up on a colon call: manager:SilverOnce() lands in
			// _m_SilverOnce with the manager in slot 1 and nothing after it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShakeHand", _m_ShakeHand);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SilverOnce", _m_SilverOnce);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SilverTence", _m_SilverTence);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoldOnce", _m_GoldOnce);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoldTence", _m_GoldTence);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoldTenceTest", _m_GoldTenceTest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckResult", _m_CheckResult);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshDrawingGenius", _m_RefreshDrawingGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetGenius", _m_ResetGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGeniusStoreSaveData", _m_SaveGeniusStoreSaveData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGeniusStoreSaveData", _m_LoadGeniusStoreSaveData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadServerStoreData", _m_LoadServerStoreData);
			
			// Getter names map property reads such as manager.GoldOncePrice to the _g_get_
			// callbacks, and each of those callbacks pushes exactly one value.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SilverOncePrice", _g_get_SilverOncePrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SilverTencePrice", _g_get_SilverTencePrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldOncePrice", _g_get_GoldOncePrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldTencePrice", _g_get_GoldTencePrice);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SilverOnceDrawTimes", _g_get_SilverOnceDrawTimes);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldLeftTimes", _g_get_GoldLeftTimes);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldOnceTimes", _g_get_GoldOnceTimes);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoldTenceTimes", _g_get_GoldTenceTimes);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DrawKey", _g_get_DrawKey);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsTodayFree", _g_get_IsTodayFree);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsTenFreeGet", _g_get_IsTenFreeGet);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentRewardList", _g_get_CurrentRewardList);
			
			// Only seven of the twelve readable properties get a setter here. The four prices and
			// GoldLeftTimes can be read from Lua through this wrapper, but no setter is registered
			// for them.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SilverOnceDrawTimes", _s_set_SilverOnceDrawTimes);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "GoldOnceTimes", _s_set_GoldOnceTimes);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "GoldTenceTimes", _s_set_GoldTenceTimes);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "DrawKey", _s_set_DrawKey);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsTodayFree", _s_set_IsTodayFree);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsTenFreeGet", _s_set_IsTenFreeGet);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentRewardList", _s_set_CurrentRewardList);
            
			// The null arguments pass no extra index or new-index handlers beyond the names
			// registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the handler for calling the class table. The counts 1, 0, 0
		    // cover the single class field registered below and no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Gives Lua code the System.Type of the wrapped class, read from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GeniusStoreManager));
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Supports only the parameterless constructor. GeniusStoreManager() leaves one value on
        /// the stack, the class being called, so the count is 1 and a new instance is pushed.
        /// GeniusStoreManager(5) gives a count of 2, skips the branch and ends in the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// An exception thrown by the constructor becomes a Lua error whose message is "c#
			// exception:" followed by the exception text.
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					IxdeZo.Data.GeniusStoreManager gen_ret = new IxdeZo.Data.GeniusStoreManager();
					translator.Push(L, gen_ret);
					
					return 1;
				}
			}
			catch(Exception gen_e) {
				// luaL_error raises the error inside Lua and does not come back, so this return
				// only satisfies the C# signature.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached for any argument count other than 1.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.GeniusStoreManager constructor!");
        }
        
		
        
		
        
        /// <summary>
        /// Expects the manager in slot 1, a value convertible to DrawingHandler in slot 2 and a
        /// GameObject in slot 3, and gives Lua no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShakeHand(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
			    // GetDelegate turns the value in slot 2, such as a Lua function, into a
			    // DrawingHandler, so when ShakeHand invokes it the call runs back in Lua.
			    IxdeZo.Data.GeniusStoreManager.DrawingHandler _onEnd = translator.GetDelegate<IxdeZo.Data.GeniusStoreManager.DrawingHandler>(L, 2);
				UnityEngine.GameObject _animTarget = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
				
				// Arguments go in the order the C# method declares them: the end callback first,
				// then the animation target.
				gen_to_be_invoked.ShakeHand( _onEnd, _animTarget );
				
				
				
				
				
				// Returning 0 leaves no values for the Lua caller.
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments besides the manager. Lua must use colon syntax so that slot 1 holds
        /// the manager; a dot call puts no manager in slot 1, and the cast then has the wrong
        /// object to work on.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SilverOnce(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				
				// Any exception thrown inside SilverOnce is caught below and raised in Lua with
				// its text.
				gen_to_be_invoked.SilverOnce(  );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as SilverOnce: only the manager is read, and nothing is pushed back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SilverTence(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				
				gen_to_be_invoked.SilverTence(  );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards to GoldOnce with the manager from slot 1 and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GoldOnce(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				
				gen_to_be_invoked.GoldOnce(  );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards to GoldTence with the manager from slot 1 and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GoldTence(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				
				gen_to_be_invoked.GoldTence(  );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// One of only two methods here that return something to Lua. Its int result is pushed,
        /// hence the return count of 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GoldTenceTest(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				
				    // The int is pushed directly with xlua_pushinteger instead of going through
				    // the translator.
				    int gen_ret = gen_to_be_invoked.GoldTenceTest(  );
				    LuaAPI.xlua_pushinteger(L, gen_ret);
				
				
				
				
				return 1;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a List&lt;CommonRewardData&gt; in slot 2 and pushes true or false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckResult(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
			    // GetObject converts slot 2 to the list type. A list read through the
			    // CurrentRewardList getter has that same type and can be passed here.
			    System.Collections.Generic.List<IxdeZo.Data.CommonRewardData> _itemList = (System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>));
				
				    bool gen_ret = gen_to_be_invoked.CheckResult( _itemList );
				    // lua_pushboolean gives Lua a real boolean, so the result can be tested
				    // directly in an if.
				    LuaAPI.lua_pushboolean(L, gen_ret);
				
				
				
				
				return 1;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes the LitJson.JsonData found in slot 2 to the manager; it uses the same argument
        /// conversion as LoadServerStoreData below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshDrawingGenius(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
			    LitJson.JsonData _storeData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
				
				gen_to_be_invoked.RefreshDrawingGenius( _storeData );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards with no arguments and no result. The wrapper keeps no record of earlier calls,
        /// so whether repeated calls are allowed is up to GeniusStoreManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				gen_to_be_invoked.InitEventListener(  );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards to ResetGenius with only the manager, and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ResetGenius(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				gen_to_be_invoked.ResetGenius(  );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards to InitNewHeroData with only the manager, and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				gen_to_be_invoked.InitNewHeroData(  );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards to SaveGeniusStoreSaveData; no result reaches Lua, and a thrown exception
        /// becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SaveGeniusStoreSaveData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				gen_to_be_invoked.SaveGeniusStoreSaveData(  );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards to LoadGeniusStoreSaveData; like the save call, it takes no arguments and
        /// pushes nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadGeniusStoreSaveData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
				gen_to_be_invoked.LoadGeniusStoreSaveData(  );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads slot 2 as a LitJson.JsonData, the same way RefreshDrawingGenius does, and hands it
        /// to LoadServerStoreData.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadServerStoreData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                
			    LitJson.JsonData _storeData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
				
				gen_to_be_invoked.LoadServerStoreData( _storeData );
				
				
				
				
				
				return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Each property getter pushes one value and returns 1. The price goes through
        /// translator.Push, so its form in Lua depends on how the translator converts the
        /// property's type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SilverOncePrice(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SilverOncePrice);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same as SilverOncePrice: one value is pushed through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SilverTencePrice(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SilverTencePrice);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes GoldOncePrice through the translator; no setter exists for it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GoldOncePrice(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GoldOncePrice);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes GoldTencePrice through the translator; no setter exists for it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GoldTencePrice(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GoldTencePrice);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed directly with xlua_pushinteger, unlike GoldOnceTimes and GoldTenceTimes, which go
        /// through translator.Push.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SilverOnceDrawTimes(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SilverOnceDrawTimes);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Also pushed with xlua_pushinteger. No setter is registered, so Lua can read this value
        /// through the wrapper but not assign it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GoldLeftTimes(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GoldLeftTimes);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; the matching setter reads the new value as an
        /// ObscuredInt.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GoldOnceTimes(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GoldOnceTimes);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same path as GoldOnceTimes, for both the getter and the setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GoldTenceTimes(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GoldTenceTimes);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed with lua_pushstring, so Lua receives the key as a string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DrawKey(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.DrawKey);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; the setter below reads it back as an ObscuredBool.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsTodayFree(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.IsTodayFree);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same path as IsTodayFree.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsTenFreeGet(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.IsTenFreeGet);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the list through the translator; the setter and CheckResult both take this same
        /// list type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentRewardList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentRewardList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Each setter reads the new value from slot 2 and returns 0, because assignment gives Lua
        /// nothing back. This one reads it with xlua_tointeger, as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SilverOnceDrawTimes(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the assigned value: for manager.SilverOnceDrawTimes = 3, the value
                // 3 sits in slot 2 with the manager in slot 1.
                gen_to_be_invoked.SilverOnceDrawTimes = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// GoldOnceTimes is typed ObscuredInt, so the value is read into that type with
        /// translator.Get rather than as a raw integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_GoldOnceTimes(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                // The declaration and the Get call share one line; the out parameter fills
                // gen_value before the assignment on the next line.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.GoldOnceTimes = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same conversion as GoldOnceTimes: the value is read into an ObscuredInt through
        /// translator.Get.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_GoldTenceTimes(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.GoldTenceTimes = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_tostring reads slot 2 as a string; a Lua number given here comes through in text
        /// form.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DrawKey(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DrawKey = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Reads the value into an ObscuredBool through translator.Get, in the same way the
        /// ObscuredInt setters read theirs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsTodayFree(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredBool gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.IsTodayFree = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same conversion as IsTodayFree.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsTenFreeGet(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredBool gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.IsTenFreeGet = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the manager's list with the value in slot 2, converted by GetObject and cast to
        /// List&lt;CommonRewardData&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentRewardList(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GeniusStoreManager gen_to_be_invoked = (IxdeZo.Data.GeniusStoreManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentRewardList = (System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.CommonRewardData>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
