/*
 * Exposes the magic card manager to Lua. __Register fills the instance and class tables on a Lua
 * state, and every other static method is a callback Lua invokes with the receiving object in
 * stack slot 1 and any argument in slot 2. Each callback finds the state's ObjectTranslator,
 * converts Lua values to C# values, calls the matching manager member and returns how many values
 * it pushed. Each callback catches C# exceptions and turns them into Lua errors.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for IxdeZo.Data.MagicCardManager. It registers six instance methods, one
    /// read-write property and a no-argument constructor on a Lua state.
    /// </summary>
    public class IxdeZoDataMagicCardManagerWrap 
    {
        /// <summary>
        /// Runs once per Lua state before scripts use the type. The object section must be opened,
        /// filled and closed before the class section begins.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IxdeZo.Data.MagicCardManager);
			// The trailing counts are 0 metamethods, 6 methods, 1 getter and 1 setter, matching
			// the registrations below. Change them together whenever a member is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 6, 1, 1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNewMagicCard", _m_GetNewMagicCard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseNewMagicCard", _m_UseNewMagicCard);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);
			
			
			// The getter and setter share one name, so Lua reads of CurrentMagicCardList and
			// assignments to it are routed to separate callbacks.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentMagicCardList", _g_get_CurrentMagicCardList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentMagicCardList", _s_set_CurrentMagicCardList);
            
			
			// No extra index or newindex handlers are given, so member lookup rests only on the
			// tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Wires __CreateInstance as the constructor. The 1 counts the single class field
		    // registered next; there are no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Lets Lua code reach the manager's System.Type through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.MagicCardManager));
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Slot 1 holds the value the constructor call was made on, so a top of exactly 1
                // means no user arguments. Passing one argument gives a top of 2, skips this
                // branch and ends in the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.MagicCardManager gen_ret = new IxdeZo.Data.MagicCardManager();
                    // Returning 1 tells Lua that one value, the new manager, is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Catching here stops C# exceptions from unwinding through native Lua frames. The
                // exception's full text, including its stack trace, becomes the Lua error message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.MagicCardManager constructor!");
            
        }
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetNewMagicCard(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        // FastGetCSObj reads the C# object behind the Lua value in slot 1, which is the
		        // receiver of a colon-style call.
		        IxdeZo.Data.MagicCardManager gen_to_be_invoked = (IxdeZo.Data.MagicCardManager)translator.FastGetCSObj(L, 1);
                
                {
                    // Slot 2 is converted to MagicCardInfo without an argument-count check. The
                    // converted value is passed on as is.
                    IxdeZo.Data.MagicCardInfo _magicCard = (IxdeZo.Data.MagicCardInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.MagicCardInfo));
                    
                    gen_to_be_invoked.GetNewMagicCard( _magicCard );
                    
                    
                    
                    // The manager method returns void, so nothing is pushed and 0 results go back
                    // to Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UseNewMagicCard(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MagicCardManager gen_to_be_invoked = (IxdeZo.Data.MagicCardManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Only slot 1 is read here. Extra Lua arguments to UseNewMagicCard are
                    // ignored, and the same holds for InitNewHeroData, Save and Load.
                    gen_to_be_invoked.UseNewMagicCard(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MagicCardManager gen_to_be_invoked = (IxdeZo.Data.MagicCardManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MagicCardManager gen_to_be_invoked = (IxdeZo.Data.MagicCardManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Load(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MagicCardManager gen_to_be_invoked = (IxdeZo.Data.MagicCardManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.Load(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadFromServer(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
		        IxdeZo.Data.MagicCardManager gen_to_be_invoked = (IxdeZo.Data.MagicCardManager)translator.FastGetCSObj(L, 1);
                
                {
                    // The server payload arrives as a LitJson JsonData object in slot 2.
                    LitJson.JsonData _data = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadFromServer( _data );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentMagicCardList(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.MagicCardManager gen_to_be_invoked = (IxdeZo.Data.MagicCardManager)translator.FastGetCSObj(L, 1);
                // Pushes the list through the translator. The return of 1 after the try tells Lua
                // that one value is on the stack.
                translator.Push(L, gen_to_be_invoked.CurrentMagicCardList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentMagicCardList(RealStatePtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    IxdeZo.Data.MagicCardManager gen_to_be_invoked = (IxdeZo.Data.MagicCardManager)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the assigned value, which is converted to List<MagicCardInfo>
                // before the property is set. A setter pushes nothing, so it returns 0.
                gen_to_be_invoked.CurrentMagicCardList = (System.Collections.Generic.List<IxdeZo.Data.MagicCardInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.MagicCardInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
