/*
 * Exposes IxdeZo.Data.GameCountManager to Lua scripts through XLua. __Register fills the instance
 * metatable with 22 methods, 9 member getters and 9 member setters, and gives the class table a
 * constructor and an UnderlyingSystemType field. Every callback follows one pattern: find the
 * ObjectTranslator for the Lua state, take the C# instance from stack slot 1, read any further
 * arguments from slots 2 and 3, call the matching member, push any results and return how many
 * were pushed. Any C# exception along the way becomes a Lua error whose message starts with "c#
 * exception:". The callbacks keep no state of their own; all data lives in the GameCountManager
 * instance.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static binding class that holds only Lua-callable callbacks for GameCountManager; its only
    /// entry point from C# is __Register.
    /// </summary>
    public class IxdeZoDataGameCountManagerWrap 
    {
		/// <summary>
		/// Registers the instance members and then the class-level entries for one Lua state, so it
		/// must run on a state before scripts there use GameCountManager. The object part must be
		/// begun and ended before the class part is begun, because the Begin and End calls bracket
		/// each group of RegisterFunc and RegisterObject calls.
		/// </summary>
		public static void __Register(IntPtr L)
        {
        	// The translator is looked up per Lua state, so the same registration code works for
        	// any state the pool knows.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing numbers are the sizes declared for the registration: 0 metamethods, 22
			// methods, 9 getters and 9 setters, matching the RegisterFunc calls below. Adding or
			// removing a registered member means changing the matching count here too.
			Utils.BeginObjectRegister(typeof(IxdeZo.Data.GameCountManager), L, translator, 0, 22, 9, 9, -1);
			
			// METHOD_IDX entries are what a Lua call such as mgr:AddDiamond(10) resolves to; the
			// string is the name scripts use, and it is mapped to the callback given after it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAccountEnable", _m_SetAccountEnable);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshData", _m_RefreshData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", _m_InitNewHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddDiamond", _m_AddDiamond);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CostDiamond", _m_CostDiamond);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddItem", _m_AddItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CostItem", _m_CostItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddGenius", _m_AddGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CostGenius", _m_CostGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddPet", _m_AddPet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddJewel", _m_AddJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CostJewel", _m_CostJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckDiamond", _m_CheckDiamond);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckItem", _m_CheckItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckGenius", _m_CheckGenius);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckPet", _m_CheckPet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckJewel", _m_CheckJewel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveWhenReborn", _m_SaveWhenReborn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadFromServer", _m_LoadFromServer);
			
			// GETTER_IDX entries serve reads such as local n = mgr.UseDiamond; each name maps to a
			// _g_get_ callback that pushes one value.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseDiamond", _g_get_UseDiamond);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GetDiamond", _g_get_GetDiamond);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemGetList", _g_get_ItemGetList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemUseList", _g_get_ItemUseList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusGetList", _g_get_GeniusGetList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GeniusUseList", _g_get_GeniusUseList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PetGetList", _g_get_PetGetList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "JewelGetList", _g_get_JewelGetList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "JewelUseList", _g_get_JewelUseList);
			
			// SETTER_IDX entries serve assignments such as mgr.UseDiamond = n, using the same
			// names as the getters above, so each of the nine members is both readable and
			// writable from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "UseDiamond", _s_set_UseDiamond);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "GetDiamond", _s_set_GetDiamond);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ItemGetList", _s_set_ItemGetList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ItemUseList", _s_set_ItemUseList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "GeniusGetList", _s_set_GeniusGetList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "GeniusUseList", _s_set_GeniusUseList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PetGetList", _s_set_PetGetList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "JewelGetList", _s_set_JewelGetList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "JewelUseList", _s_set_JewelUseList);
			
			
			// Every argument after the translator is null here, so no extra indexer hooks are
			// supplied beyond the tables filled above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.GameCountManager), L, translator, null, null,
			    null, null, null);

            // __CreateInstance becomes the constructor for the class table; the counts declare 1
            // class field and no static getters or setters, matching the single RegisterObject
            // call below.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.GameCountManager), L, __CreateInstance, 1, 0, 0);
			// Publishes the System.Type under the class table, so Lua code can read the C# type
			// from GameCountManager.UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GameCountManager));
			
			
            // Closes the class-level group opened by BeginClassRegister; leaving it out would
            // leave the registration for this class incomplete.
            Utils.EndClassRegister(typeof(IxdeZo.Data.GameCountManager), L, translator);
        }

        
        /// <summary>
        /// Constructor callback for a Lua call on the class table. Only the no-argument form is
        /// supported: a call with extra arguments falls through to the "invalid arguments" error,
        /// and an exception from the C# constructor becomes a "c# exception:" error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // When the class table is called, it sits at slot 1 itself, so a stack top of
                // exactly 1 means the script passed no constructor arguments; for example
                // GameCountManager() gives 1, GameCountManager(5) gives 2 and is rejected.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.GameCountManager gen_ret = new IxdeZo.Data.GameCountManager();
					// The new object is pushed as the single result, and returning 1 tells Lua
					// that one value is on the stack for the caller.
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception's full text, including its stack trace from ToString, is appended,
                // so the Lua error shows where the C# side failed.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count check failed and no exception was thrown.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.GameCountManager constructor!");
            
        }
        
        
        
        /// <summary>
        /// Lua method with no arguments beyond self; it calls SetAccountEnable on the instance and
        /// returns nothing to Lua. Every method callback below shares this shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetAccountEnable(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                // Slot 1 holds self because scripts call with colon syntax
                // (mgr:SetAccountEnable()). If slot 1 is not a GameCountManager, the cast or the
                // following call throws, and the catch turns that into a Lua error.
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.SetAccountEnable(  );
                
                
                
                // Returning 0 means the call yields no results in Lua, since the C# method's
                // result is not pushed.
                return 0;
            } catch (System.Exception gen_e) {
                // luaL_error raises the error on the Lua side; the int return only satisfies the
                // callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No-argument Lua method that runs InitLocalData on the instance at slot 1 and returns
        /// nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.InitLocalData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No-argument Lua method that runs RefreshData on the instance and yields no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.RefreshData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No-argument Lua method that runs InitNewHeroData on the instance and yields no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitNewHeroData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.InitNewHeroData(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua method taking one integer, called as mgr:AddDiamond(num); the amount is passed to
        /// AddDiamond and nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddDiamond(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    // Slot 2 is the first argument after self. It is read straight as an integer
                    // with no type check first, so the value that reaches AddDiamond is whatever
                    // that conversion yields for the Lua value given.
                    int _num = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.AddDiamond( _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua method taking one integer amount for CostDiamond, read from slot 2 exactly as in
        /// _m_AddDiamond. Any outcome of the cost, such as a shortfall, is left to CostDiamond,
        /// since nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CostDiamond(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _num = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.CostDiamond( _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua method taking an id and a count, called as mgr:AddItem(itemId, num); both reach
        /// AddItem in that order and no result is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    // Argument order follows the stack: for mgr:AddItem(101, 5), slot 2 gives
                    // _itemId = 101 and slot 3 gives _num = 5. Swapping the reads would swap id
                    // and count with no error.
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.AddItem( _itemId, _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two-integer Lua method for CostItem; slot 2 is the id and slot 3 the count, as in
        /// _m_AddItem, and nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CostItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.CostItem( _itemId, _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two-integer Lua method for AddGenius. Although the local is named _itemId, it is simply
        /// the first argument passed to AddGenius; slot 3 gives the count.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddGenius(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.AddGenius( _itemId, _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two-integer Lua method for CostGenius, reading id then count from slots 2 and 3 and
        /// returning nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CostGenius(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.CostGenius( _itemId, _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two-integer Lua method for AddPet, with id from slot 2 and count from slot 3; there is
        /// no matching cost method for pets in this binding.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddPet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.AddPet( _itemId, _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two-integer Lua method for AddJewel, reading id then count from slots 2 and 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddJewel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.AddJewel( _itemId, _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two-integer Lua method for CostJewel, reading id then count from slots 2 and 3 and
        /// returning nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CostJewel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    int _num = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.CostJewel( _itemId, _num );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No-argument Lua method that calls CheckDiamond on the instance. Returning 0 means any
        /// result CheckDiamond produces is not passed back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckDiamond(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.CheckDiamond(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua method taking one id, called as mgr:CheckItem(itemId). As with CheckDiamond, no
        /// value is pushed, so a script cannot read a result from this call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    // Only slot 2 is read; any further arguments a script passes are ignored.
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.CheckItem( _itemId );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// One-integer Lua method for CheckGenius; the id comes from slot 2 and nothing is returned
        /// to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckGenius(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.CheckGenius( _itemId );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// One-integer Lua method for CheckPet; the id comes from slot 2 and nothing is returned to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckPet(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.CheckPet( _itemId );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// One-integer Lua method for CheckJewel; the id comes from slot 2 and nothing is returned
        /// to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckJewel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    int _itemId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.CheckJewel( _itemId );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// No-argument Lua method that calls Save on the instance and yields no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Save(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua method with no inputs beyond self that returns eight values, reached as local data,
        /// c1, c2, c3, c4, c5, c6, c7 = mgr:SaveWhenReborn(). The C# out parameters become Lua
        /// multiple returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveWhenReborn(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                // Out targets for the call: one GameCountSaveData and seven Dictionary<int, int>
                // values, declared here because C# needs the variables before passing them as out.
                IxdeZo.Data.GameCountSaveData _saveData;System.Collections.Generic.Dictionary<int, int> _counts1;System.Collections.Generic.Dictionary<int, int> _counts2;System.Collections.Generic.Dictionary<int, int> _counts3;System.Collections.Generic.Dictionary<int, int> _counts4;System.Collections.Generic.Dictionary<int, int> _counts5;System.Collections.Generic.Dictionary<int, int> _counts6;System.Collections.Generic.Dictionary<int, int> _counts7;
                // SaveWhenReborn assigns all eight out values, and they are pushed only after it
                // returns, so an exception here leaves nothing partly pushed.
                gen_to_be_invoked.SaveWhenReborn( out _saveData, out _counts1, out _counts2, out _counts3, out _counts4, out _counts5, out _counts6, out _counts7 );
                // Push order sets the Lua result order: _saveData is first and _counts1 through
                // _counts7 follow, so reordering these pushes changes which variable each Lua
                // caller receives.
                translator.Push(L, _saveData);translator.Push(L, _counts1);translator.Push(L, _counts2);translator.Push(L, _counts3);translator.Push(L, _counts4);translator.Push(L, _counts5);translator.Push(L, _counts6);translator.Push(L, _counts7);
                
                
                // Eight matches the number of pushes above; a smaller count would make Lua drop
                // the later dictionaries and a larger one would return extra stack slots.
                return 8;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No-argument Lua method that calls Load on the instance and yields no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Load(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Load(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua method taking one LitJson.JsonData object, called as mgr:LoadFromServer(json), and
        /// passing it to LoadFromServer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadFromServer(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                
                {
                    // GetObject converts slot 2 to the requested JsonData type; the cast then
                    // throws if the result is some other type, and the catch turns that into a Lua
                    // error.
                    LitJson.JsonData _gameCountStr = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadFromServer( _gameCountStr );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
        
        
        /// <summary>
        /// Getter for UseDiamond: pushes the member's current value and returns 1, so a Lua read
        /// gets exactly one value. Every getter below shares this shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UseDiamond(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 is the object being indexed; a read on something that is not a
                // GameCountManager fails in the cast or member access and ends in the catch.
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                // The value is pushed inside the try, so a failure while reading or pushing
                // becomes a Lua error rather than a missing result.
                translator.Push(L, gen_to_be_invoked.UseDiamond);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only after a successful push, so the one result counted here is always on
            // the stack.
            return 1;
        }
        
        /// <summary>
        /// Getter for GetDiamond, pushing its current value as one Lua result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GetDiamond(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GetDiamond);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ItemGetList; the dictionary is pushed as a single Lua value, and
        /// reassignments go through _s_set_ItemGetList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemGetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ItemGetList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ItemUseList, pushing the dictionary as one Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemUseList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ItemUseList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for GeniusGetList, pushing the dictionary as one Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GeniusGetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GeniusGetList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for GeniusUseList, pushing the dictionary as one Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GeniusUseList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GeniusUseList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for PetGetList, pushing the dictionary as one Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PetGetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PetGetList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for JewelGetList, pushing the dictionary as one Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JewelGetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.JewelGetList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for JewelUseList, pushing the dictionary as one Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JewelUseList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.JewelUseList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Setter for UseDiamond, run for a Lua assignment such as mgr.UseDiamond = 0; slot 1 is
        /// the object and slot 2 the new value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UseDiamond(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                // The member type is ObscuredInt, so the Lua value is read into that type with the
                // translator's typed Get before the assignment; a failed conversion or wrong self
                // throws and ends in the catch.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				// The assignment happens only after the read succeeded, so a failed read leaves
				// the old value in place.
				gen_to_be_invoked.UseDiamond = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so 0 results are reported to Lua.
            return 0;
        }
        
        /// <summary>
        /// Setter for GetDiamond, reading an ObscuredInt from slot 2 the same way as
        /// _s_set_UseDiamond and assigning it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GetDiamond(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.GetDiamond = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for ItemGetList, replacing the whole dictionary on the instance with the object
        /// converted from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ItemGetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                // The result of GetObject is cast to Dictionary<int, ObscuredInt> and stored as
                // the new reference; existing entries are not merged, so the old dictionary's
                // contents are no longer held by this member after the assignment.
                gen_to_be_invoked.ItemGetList = (System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for ItemUseList, replacing the whole dictionary with the converted object from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ItemUseList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ItemUseList = (System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for GeniusGetList, replacing the whole dictionary with the converted object from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GeniusGetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GeniusGetList = (System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for GeniusUseList, replacing the whole dictionary with the converted object from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GeniusUseList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GeniusUseList = (System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for PetGetList, replacing the whole dictionary with the converted object from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PetGetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PetGetList = (System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for JewelGetList, replacing the whole dictionary with the converted object from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_JewelGetList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.JewelGetList = (System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for JewelUseList, replacing the whole dictionary with the converted object from
        /// slot 2; a value that cannot be cast to Dictionary&lt;int, ObscuredInt&gt; throws and
        /// leaves the member unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_JewelUseList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.GameCountManager gen_to_be_invoked = (IxdeZo.Data.GameCountManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.JewelUseList = (System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // No value is pushed back after an assignment, so 0 results are returned.
            return 0;
        }
        
        
		
		
	}
}
