/*
 * Exposes the mailbox manager to Lua. __Register fills the instance and class tables, and every
 * other static method is a callback Lua invokes with the receiving manager in stack slot 1 and any
 * argument in slot 2. Callbacks fetch the state's ObjectTranslator, convert Lua arguments, call
 * the matching member and return the number of pushed results. ReceiveAllMails is the one callback
 * that picks between two overloads by argument count and type. Each callback catches C# exceptions
 * and turns them into Lua errors, so none cross into Lua.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for IxdeZo.Data.MailBoxManager. It registers eleven instance methods, three
    /// read-write properties and a no-argument constructor on a Lua state.
    /// </summary>
    public class IxdeZoDataMailBoxManagerWrap 
    {
        /// <summary>
        /// Must run on a Lua state before scripts use MailBoxManager. The object section is opened,
        /// filled and closed before the class section starts.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.MailBoxManager);
			// The counts 0, 11, 3 and 3 give metamethods, methods, getters and setters and match
			// the registrations below. ReceiveAllMails counts once even though it serves two
			// overloads.
			Utils.BeginObjectRegister(type, L, translator, 0, 11, 3, 3);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitClassData", _m_InitClassData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AskForServerData", _m_AskForServerData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", _m_InitEventListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshMailBoxDataList", _m_RefreshMailBoxDataList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryReceiveAMail", _m_TryReceiveAMail);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveAMail", _m_ReceiveAMail);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryReceiveAllMails", _m_TryReceiveAllMails);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryReceiveSomeMails", _m_TryReceiveSomeMails);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveAllMails", _m_ReceiveAllMails);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetMailBoxData", _m_ResetMailBoxData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMailDataByID", _m_GetMailDataByID);
			
			
			// Each property gets a getter here and a setter with the same name below, so Lua reads
			// and assignments go to different callbacks.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentMailDataList", _g_get_CurrentMailDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BeingReadingMail", _g_get_BeingReadingMail);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsNewMailInBox", _g_get_IsNewMailInBox);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentMailDataList", _s_set_CurrentMailDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BeingReadingMail", _s_set_BeingReadingMail);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsNewMailInBox", _s_set_IsNewMailInBox);
            
			
			// No extra index or newindex handlers are supplied, so member lookup uses only the
			// tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Sets __CreateInstance as the constructor. The 1 is the UnderlyingSystemType field
		    // registered next; there are no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.MailBoxManager));
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Slot 1 holds the value the constructor was called on, so a top of 1 means no
                // user arguments. Any argument raises the top and falls through to the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.MailBoxManager gen_ret = new IxdeZo.Data.MailBoxManager();
                    translator.Push(L, gen_ret);
                    // One value, the new manager, is left on the stack for Lua.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Converting the exception to a Lua error keeps it from unwinding through native
                // Lua frames. The message carries the exception's full text, including its stack
                // trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.MailBoxManager constructor!");
            
        }
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitClassData(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        // FastGetCSObj resolves the Lua value in slot 1 to the C# manager, the receiver of
		        // a colon-style call.
		        IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Only slot 1 is read here. Extra Lua arguments are ignored, as in the other
                    // no-argument callbacks.
                    gen_to_be_invoked.InitClassData(  );
                    
                    
                    
                    // The C# method returns void, so 0 results are reported to Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AskForServerData(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.AskForServerData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEventListener(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshMailBoxDataList(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.RefreshMailBoxDataList(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TryReceiveAMail(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                
                {
                    // Slot 2 is converted to MailData without an argument-count check before being
                    // passed to TryReceiveAMail.
                    IxdeZo.Data.MailData _mailDataInfo = (IxdeZo.Data.MailData)translator.GetObject(L, 2, typeof(IxdeZo.Data.MailData));
                    
                    gen_to_be_invoked.TryReceiveAMail( _mailDataInfo );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReceiveAMail(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                
                {
                    // ReceiveAMail takes its mail as a LitJson JsonData object from slot 2, unlike
                    // TryReceiveAMail, which takes a MailData.
                    LitJson.JsonData _mailData = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.ReceiveAMail( _mailData );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TryReceiveAllMails(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.TryReceiveAllMails(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TryReceiveSomeMails(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                
                {
                    // Slot 2 must hold something the translator can turn into List<MailData>. The
                    // converted list is handed to TryReceiveSomeMails.
                    System.Collections.Generic.List<IxdeZo.Data.MailData> _mailDataList = (System.Collections.Generic.List<IxdeZo.Data.MailData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.MailData>));
                    
                    gen_to_be_invoked.TryReceiveSomeMails( _mailDataList );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReceiveAllMails(RealStatePtr L)
        {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The argument count is read before the try because it drives the overload choice
                // below.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
            
                // A top of 1 means only the receiver was passed, as in mgr:ReceiveAllMails(), so
                // the parameterless overload runs.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.ReceiveAllMails(  );
                    
                    return 0;
                }
                // A top of 2 picks the JsonData overload, but only if slot 2 can be assigned to
                // JsonData. For example, mgr:ReceiveAllMails(5) gives a top of 2, fails the
                // Assignable check and reaches the error below.
                if(gen_param_count == 2&& translator.Assignable<LitJson.JsonData>(L, 2)) 
                {
                    LitJson.JsonData _mailDataList = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.ReceiveAllMails( _mailDataList );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither overload matches, such as with three values on the stack or a
            // second value that is not a JsonData.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.MailBoxManager.ReceiveAllMails!");
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetMailBoxData(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.ResetMailBoxData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMailDataByID(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as a string, and a Lua number is converted to its
                // string form, so an ID passed as 42 arrives as "42".
                string _mailID = LuaAPI.lua_tostring(L, 2);
                
                    IxdeZo.Data.MailData gen_ret = gen_to_be_invoked.GetMailDataByID( _mailID );
                    // The MailData returned by GetMailDataByID is pushed through the translator.
                    // Returning 1 reports that single result to Lua.
                    translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentMailDataList(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                // The list is pushed through the translator. The 1 returned after the try reports
                // this single value.
                translator.Push(L, gen_to_be_invoked.CurrentMailDataList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BeingReadingMail(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BeingReadingMail);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsNewMailInBox(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                // The bool is pushed as a native Lua boolean rather than through the translator.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsNewMailInBox);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentMailDataList(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to List<MailData> and assigned. As with every setter here,
                // nothing is pushed and 0 is returned.
                gen_to_be_invoked.CurrentMailDataList = (System.Collections.Generic.List<IxdeZo.Data.MailData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.MailData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BeingReadingMail(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to MailData and stored as the mail being read.
                gen_to_be_invoked.BeingReadingMail = (IxdeZo.Data.MailData)translator.GetObject(L, 2, typeof(IxdeZo.Data.MailData));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsNewMailInBox(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.MailBoxManager gen_to_be_invoked = (IxdeZo.Data.MailBoxManager)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false. Assigning 0
                // or an empty string therefore sets IsNewMailInBox to true.
                gen_to_be_invoked.IsNewMailInBox = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
