/*
 * Connects Lua scripts to IxdeZo.Data.PetActivityManager objects through xLua. __Register fills
 * the per-instance method, getter and setter tables and the class table, tying each Lua name to
 * one of the static callbacks below, and it must run before Lua touches the type. Lua reaches a
 * callback through those tables with the target manager in stack slot 1 and, for setters and the
 * two JSON-taking methods, a value in slot 2. Each callback looks up the ObjectTranslator for the
 * same Lua state, converts stack values to C# types, forwards to the manager, and returns the
 * count of values it left on the stack for Lua. The wrapper holds no state of its own; all data
 * lives on the manager instance.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using System.Collections.Generic;

    /// <summary>
    /// Generated xLua binding that exposes IxdeZo.Data.PetActivityManager to Lua. It provides
    /// eleven instance methods, fourteen readable properties, nine writable properties and a
    /// constructor that takes no arguments. Every entry point turns a C# exception into a Lua
    /// error.
    /// </summary>
    public class IxdeZoDataPetActivityManagerWrap
    {
        /// <summary>
        /// Holds no state; every member is static, so xLua never needs an instance of the wrapper.
        /// </summary>
        public IxdeZoDataPetActivityManagerWrap() { }

        /// <summary>
        /// Order matters here: the object tables are opened, filled and closed before the class
        /// table is begun, because each Begin call leaves tables on the Lua stack that the negative
        /// indices below address.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Every callback later resolves the translator from L the same way, so this lookup
            // ties the whole binding to one Lua state.
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 11, 14 and 9 match the RegisterFunc calls that follow at -3, -2 and
            // -1, so adding or removing a member means changing the matching count as well.
            Utils.BeginObjectRegister( typeof(IxdeZo.Data.PetActivityManager), L, objectTranslator, 0, 11, 14, 9, -1);
            // Index -3 is the method table left on the stack by BeginObjectRegister; these names
            // are what Lua calls with colon syntax, such as mgr:Save().
            Utils.RegisterFunc( L, -3, "InitNewHeroData", _m_InitNewHeroData);
            Utils.RegisterFunc( L, -3, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc( L, -3, "GetPetActivityRank", _m_GetPetActivityRank);
            Utils.RegisterFunc( L, -3, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc( L, -3, "RefreshDrawingGenius", _m_RefreshDrawingGenius);
            Utils.RegisterFunc( L, -3, "PurchaseOnce", _m_PurchaseOnce);
            Utils.RegisterFunc( L, -3, "PurchaseTence", _m_PurchaseTence);
            Utils.RegisterFunc( L, -3, "ResetActivity", _m_ResetActivity);
            Utils.RegisterFunc( L, -3, "Save", _m_Save);
            Utils.RegisterFunc( L, -3, "Load", _m_Load);
            Utils.RegisterFunc( L, -3, "LoadFromServer", _m_LoadFromServer);
            // Index -2 addresses the getter table, so reading mgr.AllScore in Lua runs
            // _g_get_AllScore.
            Utils.RegisterFunc( L, -2, "PurchaseTimes", _g_get_PurchaseTimes);
            Utils.RegisterFunc( L, -2, "HasNewPetActivity", _g_get_HasNewPetActivity);
            Utils.RegisterFunc( L, -2, "TencePrice", _g_get_TencePrice);
            Utils.RegisterFunc( L, -2, "OncePrice", _g_get_OncePrice);
            Utils.RegisterFunc( L, -2, "IsDrawingFree", _g_get_IsDrawingFree);
            Utils.RegisterFunc( L, -2, "RankRewardList", _g_get_RankRewardList);
            Utils.RegisterFunc( L, -2, "PetActivityVersion", _g_get_PetActivityVersion);
            Utils.RegisterFunc( L, -2, "activityType", _g_get_activityType);
            Utils.RegisterFunc( L, -2, "AllScore", _g_get_AllScore);
            Utils.RegisterFunc( L, -2, "MyRank", _g_get_MyRank);
            Utils.RegisterFunc( L, -2, "AllPetChestInfo", _g_get_AllPetChestInfo);
            Utils.RegisterFunc( L, -2, "PetRewardList", _g_get_PetRewardList);
            Utils.RegisterFunc( L, -2, "SuperRewardList", _g_get_SuperRewardList);
            Utils.RegisterFunc( L, -2, "PetActivityScoreRank", _g_get_PetActivityScoreRank);
            // Index -1 addresses the setter table. HasNewPetActivity, TencePrice, OncePrice,
            // IsDrawingFree and RankRewardList appear only among the getters, so Lua can read but
            // not assign those five.
            Utils.RegisterFunc( L, -1, "PurchaseTimes", _s_set_PurchaseTimes);
            Utils.RegisterFunc( L, -1, "PetActivityVersion", _s_set_PetActivityVersion);
            Utils.RegisterFunc( L, -1, "activityType", _s_set_activityType);
            Utils.RegisterFunc( L, -1, "AllScore", _s_set_AllScore);
            Utils.RegisterFunc( L, -1, "MyRank", _s_set_MyRank);
            Utils.RegisterFunc( L, -1, "AllPetChestInfo", _s_set_AllPetChestInfo);
            Utils.RegisterFunc( L, -1, "PetRewardList", _s_set_PetRewardList);
            Utils.RegisterFunc( L, -1, "SuperRewardList", _s_set_SuperRewardList);
            Utils.RegisterFunc( L, -1, "PetActivityScoreRank", _s_set_PetActivityScoreRank);
            // The five nulls supply no extra handlers beyond the three tables filled above.
            Utils.EndObjectRegister( typeof(IxdeZo.Data.PetActivityManager), L, objectTranslator, null, null, null, null, null);
            // __CreateInstance becomes the constructor Lua reaches by calling the class; the
            // counts 1, 0 and 0 match the one class field set next and the lack of static getters
            // and setters.
            Utils.BeginClassRegister( typeof(IxdeZo.Data.PetActivityManager), L, __CreateInstance, 1, 0, 0);
            // Index -4 addresses the class field table; UnderlyingSystemType lets Lua fetch the
            // System.Type of the manager from the class object.
            Utils.RegisterObject( L, objectTranslator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.PetActivityManager));
            Utils.EndClassRegister( typeof(IxdeZo.Data.PetActivityManager), L, objectTranslator);
        }

        /// <summary>
        /// Builds a manager when Lua calls the class, pushes the new object and returns 1 so Lua
        /// receives it as the call's one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// With no arguments from Lua only the called class occupies the stack; any
				// argument raises the count to 2 or more, skips this branch, and control reaches
				// the invalid-arguments error instead of the constructor.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					IxdeZo.Data.PetActivityManager  gen_ret = new IxdeZo.Data.PetActivityManager();
					objectTranslator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) 
			{
				// Concatenation uses Exception.ToString, so the Lua error text carries the C#
				// exception type, message and stack trace.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument-count check fails; no manager is created in that
            // case.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IxdeZo.Data.PetActivityManager constructor!");
        }
        
        /// <summary>
        /// Runs InitNewHeroData on the manager in slot 1. Further Lua arguments are never read and
        /// so are ignored; returning 0 means the Lua call yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitNewHeroData(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
			    // The cast is the only type check: a slot holding another C# type throws
			    // InvalidCastException, and a null result passes the cast and fails at the call
			    // with NullReferenceException; both end in the catch.
			    IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Same shape as InitNewHeroData: self in slot 1, nothing else read, nothing pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitLocalData(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
			    IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Despite the name, the wrapper pushes nothing and returns 0, so the Lua call itself
        /// yields no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetPetActivityRank(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
			    IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetPetActivityRank(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Needs only self in slot 1; called from Lua as mgr:InitEventListener().
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitEventListener(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
			    IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Takes a second argument, so Lua calls mgr:RefreshDrawingGenius(json) with self first and
        /// the JSON value second.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshDrawingGenius(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                // Slot 2 is converted through the translator to LitJson.JsonData; if it hands back
                // an object of another type the cast throws and the catch reports it to Lua.
                LitJson.JsonData propData = (LitJson.JsonData)objectTranslator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                    gen_to_be_invoked.RefreshDrawingGenius( propData );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Needs only self; any price or count logic happens inside the manager, not in this
        /// wrapper.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_PurchaseOnce(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
			    IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.PurchaseOnce(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Scripts use the string given in __Register; renaming the C# method needs this call
        /// changed, while that string decides the Lua-side name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_PurchaseTence(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
			    IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.PurchaseTence(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// No arguments beyond self; returns 0, so Lua gets no result back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ResetActivity(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
			    IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.ResetActivity(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Self in slot 1 only; further Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Save(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
			    IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Self in slot 1 only; like Save it pushes nothing for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Load(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
			    IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.Load(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Second of the two methods that read a JSON argument; Lua calls mgr:LoadFromServer(data).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_LoadFromServer(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                // Converted the same way as in RefreshDrawingGenius: translator result cast to
                // LitJson.JsonData, with a wrong type ending in the catch.
                LitJson.JsonData data = (LitJson.JsonData)objectTranslator.GetObject(L, 2, typeof(LitJson.JsonData));
                
                    gen_to_be_invoked.LoadFromServer( data );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception gen_e) 
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Pushed through the general translator path rather than as a plain integer, matching the
        /// ObscuredInt type its setter reads; returning 1 tells Lua one value is on the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PurchaseTimes(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, gen_to_be_invoked.PurchaseTimes);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean properties go straight to a Lua boolean, so a script can test if
        /// mgr.HasNewPetActivity then directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HasNewPetActivity(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.HasNewPetActivity);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; with no setter registered, Lua can only read it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TencePrice(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, gen_to_be_invoked.TencePrice);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only from Lua like TencePrice, pushed the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_OncePrice(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, gen_to_be_invoked.OncePrice);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua boolean; no setter is registered, so Lua cannot change it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsDrawingFree(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsDrawingFree);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only from Lua: there is a getter here but no matching setter in __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_RankRewardList(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, gen_to_be_invoked.RankRewardList);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua integer; the setter reads it back with xlua_tointeger, so a value of 7
        /// written from Lua reads back as 7.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PetActivityVersion(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.PetActivityVersion);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer property pushed with xlua_pushinteger; its setter uses xlua_tointeger on slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_activityType(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.activityType);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator, matching the ObscuredInt type its setter reads, like
        /// PurchaseTimes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AllScore(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, gen_to_be_invoked.AllScore);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer getter; together with PetActivityScoreRank it gives Lua the rank data held by
        /// the manager.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MyRank(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.MyRank);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; its setter reads a Dictionary&lt;int,
        /// IxdeZo.Data.RankChestInfo&gt;, so that is the shape Lua works with here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_AllPetChestInfo(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, gen_to_be_invoked.AllPetChestInfo);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; the property's list type is
        /// List&lt;IxdeZo.Data.PetActivityRewardInfo&gt;, the same as SuperRewardList.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PetRewardList(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, gen_to_be_invoked.PetRewardList);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same list type as PetRewardList, so the two getters differ only in which property they
        /// read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_SuperRewardList(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, gen_to_be_invoked.SuperRewardList);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the translator; its setter reads a
        /// List&lt;IxdeZo.Data.PetActivityRankInfo&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_PetActivityScoreRank(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, gen_to_be_invoked.PetActivityScoreRank);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Assigns slot 2 to PurchaseTimes; returning 0 means nothing is pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_PurchaseTimes(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                // Declared before the call because Get writes the converted value through its out
                // parameter.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;
                // Converts the Lua value in slot 2 into ObscuredInt; a conversion failure that
                // throws ends in the catch.
                objectTranslator.Get(L, 2, out gen_value);
                gen_to_be_invoked.PurchaseTimes = gen_value;
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns slot 2 to PetActivityVersion; a Lua value of 3 sets the property to 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_PetActivityVersion(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as an integer and assigns it directly, with no range
                // check in this wrapper.
                gen_to_be_invoked.PetActivityVersion = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same integer path as PetActivityVersion, applied to activityType.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_activityType(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                gen_to_be_invoked.activityType = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same ObscuredInt path as PurchaseTimes: declare, convert with Get, then assign.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_AllScore(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;
                objectTranslator.Get(L, 2, out gen_value);
                gen_to_be_invoked.AllScore = gen_value;
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setter; Lua assigning mgr.MyRank = 5 stores 5 through xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_MyRank(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MyRank = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole dictionary rather than merging into it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_AllPetChestInfo(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                // The cast throws if the translator yields another type, which ends in the catch;
                // if it yields null, the cast passes it through and the property becomes null.
                gen_to_be_invoked.AllPetChestInfo = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.RankChestInfo>)objectTranslator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.RankChestInfo>));
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole reward list with the value from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_PetRewardList(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                // Cast to List<IxdeZo.Data.PetActivityRewardInfo>; a null from the translator is
                // assigned as is, a wrong type throws into the catch.
                gen_to_be_invoked.PetRewardList = (System.Collections.Generic.List<IxdeZo.Data.PetActivityRewardInfo>)objectTranslator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetActivityRewardInfo>));
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Shares its list type with PetRewardList, so a list meant for one property converts
        /// without error for the other.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_SuperRewardList(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                // Same conversion and cast as the PetRewardList setter, assigned to
                // SuperRewardList.
                gen_to_be_invoked.SuperRewardList = (System.Collections.Generic.List<IxdeZo.Data.PetActivityRewardInfo>)objectTranslator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetActivityRewardInfo>));
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the rank list read by _g_get_PetActivityScoreRank.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_PetActivityScoreRank(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			try {
                IxdeZo.Data.PetActivityManager gen_to_be_invoked = (IxdeZo.Data.PetActivityManager)objectTranslator.FastGetCSObj(L, 1);
                // Cast to List<IxdeZo.Data.PetActivityRankInfo>; a different type throws into the
                // catch and nothing is assigned.
                gen_to_be_invoked.PetActivityScoreRank = (System.Collections.Generic.List<IxdeZo.Data.PetActivityRankInfo>)objectTranslator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.PetActivityRankInfo>));
            } catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
