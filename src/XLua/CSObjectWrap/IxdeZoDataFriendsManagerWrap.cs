/*
 * Exposes FriendsManager objects to Lua through xLua: __Register installs the method, getter and
 * setter callbacks for the type, and __CreateInstance builds new instances when Lua calls the
 * class. Every callback first finds the ObjectTranslator for the given Lua state. It then takes
 * the C# object from stack slot 1, converts the remaining stack slots into C# arguments, calls the
 * real member and pushes any result back. Exceptions thrown by the managed code are caught and
 * handed to luaL_error with a "c# exception:" prefix, so Lua sees an error instead of an unhandled
 * exception. Overloaded methods choose a C# overload by checking the argument count and argument
 * types in a fixed order.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and no fields, so it keeps no state between calls; the
    /// translator is looked up again on each call from the Lua state pointer.
    /// </summary>
    public class IxdeZoDataFriendsManagerWrap
    {
        /// <summary>
        /// Must run for a Lua state before Lua code can use FriendsManager members. The counts
        /// passed to BeginObjectRegister (10, 4 and 4) match the number of method, getter and
        /// setter registrations below, so adding or removing a member means changing both places.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.FriendsManager), L, translator, 0, 10, 4, 4, -1);
			// The string is the name Lua code calls and is independent of the C# method it
			// forwards to, so renaming a C# method needs both the key and the wrapper body
			// updated.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendFriendCoin", _m_SendFriendCoin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveFriendCoin", _m_ReceiveFriendCoin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SearchFriend", _m_SearchFriend);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendFriendRequest", _m_SendFriendRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PassFriendRequest", _m_PassFriendRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IgnoreFriendRequest", _m_IgnoreFriendRequest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DeleteFriend", _m_DeleteFriend);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendRefreshRecFriend", _m_SendRefreshRecFriend);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowSimpleInfo", _m_ShowSimpleInfo);
			
			// Getters and setters use the same names so that reading the property in Lua runs the
			// getter callback and assigning to it runs the setter callback.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SearchedFriend", _g_get_SearchedFriend);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendsList", _g_get_FriendsList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendRequestList", _g_get_FriendRequestList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RecommendFriendList", _g_get_RecommendFriendList);
            
			// SearchedFriend, FriendsList, FriendRequestList and RecommendFriendList each get a
			// setter here, so Lua can replace these values as well as read them.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SearchedFriend", _s_set_SearchedFriend);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendsList", _s_set_FriendsList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendRequestList", _s_set_FriendRequestList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RecommendFriendList", _s_set_RecommendFriendList);
            
			Utils.EndObjectRegister(typeof(IxdeZo.Data.FriendsManager), L, translator, null, null,
			    null, null, null);

			// The class-level counts 1, 0 and 0 match the single class field registered below,
			// with no static getters or setters; __CreateInstance is the constructor Lua reaches
			// by calling the class.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.FriendsManager), L, __CreateInstance, 1, 0, 0);
			// Publishes the System.Type of FriendsManager on the class table so Lua code can reach
			// it as UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.FriendsManager));
			
			
			Utils.EndClassRegister(typeof(IxdeZo.Data.FriendsManager), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
				// A stack top of exactly 1 means the only value on the stack is the class itself,
				// so a plain FriendsManager() call has no arguments. A call such as
				// FriendsManager(x) gives a top of 2 and falls through to the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					IxdeZo.Data.FriendsManager gen_ret = new IxdeZo.Data.FriendsManager();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch (System.Exception gen_e) {
				// Any exception thrown by the constructor or the push is reported to Lua as text
				// with a "c# exception:" prefix instead of escaping into native code.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count check fails, since the successful path returns
            // 1 after pushing the new object.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FriendsManager constructor!");
            
        }
		
		// public void InitEventListener ()
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A colon call such as mgr:InitEventListener() places the receiver in slot 1. If
                // that slot does not hold a FriendsManager, the cast throws inside the try and the
                // catch turns it into a Lua error.
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                
                
                gen_to_be_invoked.InitEventListener(  );
                    
                
                
                // Returns 0 because the C# method is void and nothing was pushed.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        // public void SendFriendCoin (IxdeZo.Data.FriendInfo friend)
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendFriendCoin(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                
                    // Unlike the overloaded wrappers, this one never checks the argument count.
                    // Extra Lua arguments are ignored, and the C# method receives whatever the
                    // translator makes of slot 2.
                    IxdeZo.Data.FriendInfo _friend = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                    
                    gen_to_be_invoked.SendFriendCoin( _friend );
                    
                    
                    
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        // public void ReceiveFriendCoin (IxdeZo.Data.FriendInfo friend)
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReceiveFriendCoin(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.FriendInfo _friend = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                    
                    // The shape matches SendFriendCoin: the receiver comes from slot 1, the
                    // FriendInfo from slot 2, and the wrapper returns no Lua results.
                    gen_to_be_invoked.ReceiveFriendCoin( _friend );
                    
                    
                    
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        // public void SearchFriend (string name)
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SearchFriend(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                
                    // Lua's tostring conversion also accepts numbers, so mgr:SearchFriend(123)
                    // passes the string "123" to the C# method.
                    string _name = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SearchFriend( _name );
                    
                    
                    
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        // public void SendFriendRequest (System.Collections.Generic.List<IxdeZo.Data.FriendInfo> friendList)
        // public void SendFriendRequest (IxdeZo.Data.FriendInfo friend)
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendFriendRequest(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// The argument count is read before the try because both overload checks below compare
			// it. It counts the receiver, so one real argument gives 2.
			int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            
                // The List overload is tested before the single FriendInfo overload. If a value
                // passes both checks, the list version wins.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.List<IxdeZo.Data.FriendInfo>>(L, 2)) 
                {
                    System.Collections.Generic.List<IxdeZo.Data.FriendInfo> _friendList = (System.Collections.Generic.List<IxdeZo.Data.FriendInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendInfo>));
                    
                    gen_to_be_invoked.SendFriendRequest( _friendList );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.FriendInfo>(L, 2)) 
                {
                    IxdeZo.Data.FriendInfo _friend = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                    
                    gen_to_be_invoked.SendFriendRequest( _friend );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is not 2 or slot 2 fits neither overload. For example,
            // mgr:SendFriendRequest() has a top of 1 and ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FriendsManager.SendFriendRequest!");
        }
        
        // public void PassFriendRequest (IxdeZo.Data.FriendRequestInfo friendRequest)
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PassFriendRequest(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                
                    // Accept and ignore have matching wrappers that take a FriendRequestInfo from
                    // slot 2. Neither wrapper checks the argument count.
                    IxdeZo.Data.FriendRequestInfo _friendRequest = (IxdeZo.Data.FriendRequestInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendRequestInfo));
                    
                    gen_to_be_invoked.PassFriendRequest( _friendRequest );
                    
                    
                    
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        // public void IgnoreFriendRequest (IxdeZo.Data.FriendRequestInfo friendRequest)
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IgnoreFriendRequest(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.FriendRequestInfo _friendRequest = (IxdeZo.Data.FriendRequestInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendRequestInfo));
                    
                    gen_to_be_invoked.IgnoreFriendRequest( _friendRequest );
                    
                    
                    
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        // public void DeleteFriend (System.Collections.Generic.List<IxdeZo.Data.FriendInfo> friendList)
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DeleteFriend(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                
                    // Only a List overload exists here, so a single FriendInfo cannot be passed
                    // directly. Lua code must supply something the translator converts to a List
                    // of FriendInfo.
                    System.Collections.Generic.List<IxdeZo.Data.FriendInfo> _friendList = (System.Collections.Generic.List<IxdeZo.Data.FriendInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendInfo>));
                    
                    gen_to_be_invoked.DeleteFriend( _friendList );
                    
                    
                    
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        // public void SendRefreshRecFriend ()
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRefreshRecFriend(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                
                
                // Takes no arguments beyond the receiver, and returns nothing to Lua.
                gen_to_be_invoked.SendRefreshRecFriend(  );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        // public void ShowSimpleInfo (IxdeZo.Data.FriendInfo friend) - 1
        // public void ShowSimpleInfo (string name) - 2
        // public void ShowSimpleInfo (IxdeZo.Data.FriendRequestInfo friendRequest) - 3
        // public void ShowSimpleInfo (IxdeZo.Data.FriendInfo friend, int maxCoin) - 4
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowSimpleInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// The four overloads are tried in the order they are listed. Three of them need a
			// count of 2 and are told apart only by the type checks, so that order decides which
			// overload runs.
			int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
            
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.FriendInfo>(L, 2)) 
                {
                    IxdeZo.Data.FriendInfo _friend = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                    
                    gen_to_be_invoked.ShowSimpleInfo( _friend );
                    
                    
                    
                    return 0;
                }
                // Accepts nil as well as a Lua string, so a nil argument reaches the string
                // overload with a null name. That happens only if the FriendInfo check above
                // rejects nil.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _name = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ShowSimpleInfo( _name );
                    
                    
                    
                    return 0;
                }
                // Tested after the string case. A FriendRequestInfo is never a Lua string, so the
                // order between these two checks does not change the result.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.FriendRequestInfo>(L, 2)) 
                {
                    IxdeZo.Data.FriendRequestInfo _friendRequest = (IxdeZo.Data.FriendRequestInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendRequestInfo));
                    
                    gen_to_be_invoked.ShowSimpleInfo( _friendRequest );
                    
                    
                    
                    return 0;
                }
                // Requires slot 3 to be of Lua type number. mgr:ShowSimpleInfo(friend, "5") passes
                // "5" as a string, so it fails this test and ends at the error below.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.FriendInfo>(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    IxdeZo.Data.FriendInfo _friend = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
                    // The type check only asks for a number, so a value such as 2.5 passes it and
                    // is then narrowed to an int by xlua_tointeger.
                    int _maxCoin = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.ShowSimpleInfo( _friend, _maxCoin );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched. Examples are a count other than 2 or 3, or a value
            // in slot 2 that is neither a FriendInfo, nil, a string nor a FriendRequestInfo.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.FriendsManager.ShowSimpleInfo!");
        }
		
		
		
		
		/// <summary>
		/// Each getter pushes the current property value and returns 1, the number of Lua results.
		/// The return sits after the try, so a getter that throws produces only the Lua error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SearchedFriend(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SearchedFriend);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FriendsList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                // FriendsList is pushed through the same translator call as the other properties.
                // No conversion specific to lists happens in this wrapper.
                translator.Push(L, gen_to_be_invoked.FriendsList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FriendRequestList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FriendRequestList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RecommendFriendList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RecommendFriendList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// For a property assignment the object is in slot 1 and the new value in slot 2. If the
        /// converted value has another type, the cast throws before assignment and the property
        /// keeps its old value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SearchedFriend(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SearchedFriend = (IxdeZo.Data.FriendInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FriendInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment yields no Lua values.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FriendsList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                // Stores whatever List object the translator produces from slot 2 as the new
                // FriendsList.
                gen_to_be_invoked.FriendsList = (System.Collections.Generic.List<IxdeZo.Data.FriendInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FriendRequestList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                // FriendRequestList is the one list property holding FriendRequestInfo rather than
                // FriendInfo, so its conversion target differs from the other two list setters.
                gen_to_be_invoked.FriendRequestList = (System.Collections.Generic.List<IxdeZo.Data.FriendRequestInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendRequestInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RecommendFriendList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.FriendsManager gen_to_be_invoked = (IxdeZo.Data.FriendsManager)translator.FastGetCSObj(L, 1);
                // Same pattern as the FriendsList setter, but it stores into RecommendFriendList.
                gen_to_be_invoked.RecommendFriendList = (System.Collections.Generic.List<IxdeZo.Data.FriendInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FriendInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
