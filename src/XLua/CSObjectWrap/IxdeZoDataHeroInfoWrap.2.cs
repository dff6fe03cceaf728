using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public partial class IxdeZoDataHeroInfoWrap 
    {
        /// <summary>
        /// Each wrapper is a static Lua C function. The attribute lets ahead-of-time compiled
        /// builds pass the method to native Lua as a callback. Every wrapper returns the number of
        /// values it pushed for the script: 1 when there is a result, 0 when there is none.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // The translator is the one bound to this Lua state. It converts between Lua values
            // and C# objects for every argument read and every push below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // Slot 1 is never read, and the HeroData argument is taken from slot 2. So a
                // constructor call with one argument leaves two values on the stack, and a bare
                // call leaves one. Any other count, or a slot 2 value that is not assignable to
                // HeroData, falls through to the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.HeroData>(L, 2))
                {
                    IxdeZo.Data.HeroData _data = (IxdeZo.Data.HeroData)translator.GetObject(L, 2, typeof(IxdeZo.Data.HeroData));
                    IxdeZo.Data.HeroInfo gen_ret = new IxdeZo.Data.HeroInfo(_data);
                    // The new HeroInfo is pushed as the single result of the constructor call.
                    translator.Push(L, gen_ret);
                    return 1;
                }

                if(LuaAPI.lua_gettop(L) == 1)
                {
                    // This is the no-argument form, where only the stack slot before the arguments
                    // is present.
                    IxdeZo.Data.HeroInfo gen_ret = new IxdeZo.Data.HeroInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text carries
                // the exception type, message and stack trace. Catching here turns a managed
                // exception into a Lua error, so it does not unwind through the native Lua call
                // frames.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // luaL_error raises a Lua error and does not return to this method, so the int it
            // would give back is never used. The return statement only satisfies the C# compiler,
            // and the script sees the message as its error.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroInfo constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCopy(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the HeroInfo the method was called on, as the receiver of a colon call,
            // so arguments start at slot 2. Calling with a dot and no receiver shifts every
            // argument down by one slot.
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // The script receives whatever GetCopy returns, not the receiver itself.
                    IxdeZo.Data.HeroInfo gen_ret = gen_to_be_invoked.GetCopy(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpDateLotteryVersion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // Slot 2 is fetched as a Dictionary with string keys and ActivityInfo values.
                    // If GetObject hands back an object of another type, the cast throws an
                    // InvalidCastException, which the catch below reports to the script.
                    System.Collections.Generic.Dictionary<string, IxdeZo.Data.ActivityInfo> localVersion = (System.Collections.Generic.Dictionary<string, IxdeZo.Data.ActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, IxdeZo.Data.ActivityInfo>));
                    gen_to_be_invoked.UpDateLotteryVersion( localVersion );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WearEquip(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.EquipInfo equipInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    gen_to_be_invoked.WearEquip( equipInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetOffEquip(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // The equipment slot is read through an out parameter rather than a cast. The
                    // refine calls below read their EquipPos arguments the same way.
                    IxdeZo.Data.EquipPos pos;translator.Get(L, 2, out pos);
                    gen_to_be_invoked.GetOffEquip( pos );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddNewEquipToBag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            // The count includes the receiver in slot 1. So a value of 2 means one script
            // argument, and 3 means two.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The overload is chosen by stack size: two values means the receiver plus the
                // equipment, and three means a third argument as well. The third value must be a
                // real Lua boolean. A nil, number or string there matches neither branch and ends
                // in the invalid-arguments error rather than defaulting to false.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)) 
                {
                    IxdeZo.Data.EquipInfo scrollInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    gen_to_be_invoked.AddNewEquipToBag( scrollInfo );
                    
                    
                    return 0;
                }
                // The boolean is required to have the exact Lua boolean type. Truthy values such
                // as 1 do not count.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    IxdeZo.Data.EquipInfo scrollInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    // The type check above guarantees a boolean, so isEquip is exactly the
                    // script's true or false.
                    bool isEquip = LuaAPI.lua_toboolean(L, 3);
                    gen_to_be_invoked.AddNewEquipToBag( scrollInfo, isEquip );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroInfo.AddNewEquipToBag!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ForceAddEquipToBag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // This branch order is the reverse of AddNewEquipToBag. That makes no difference,
                // because the two branches need different stack sizes and can never both match.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    IxdeZo.Data.EquipInfo scrollInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    bool isEquip = LuaAPI.lua_toboolean(L, 3);
                    gen_to_be_invoked.ForceAddEquipToBag( scrollInfo, isEquip );
                    
                    
                    return 0;
                }
                // This is the two-value form, with only the receiver and the equipment on the
                // stack.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)) 
                {
                    IxdeZo.Data.EquipInfo scrollInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    gen_to_be_invoked.ForceAddEquipToBag( scrollInfo );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroInfo.ForceAddEquipToBag!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddNewItem(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.ItemInfo itemInfo = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemInfo));
                    // Unlike the overloaded wrappers, this one checks neither the stack size nor
                    // the argument types. Slot 3 goes straight through xlua_tointeger, and the
                    // integer it yields is passed on as the count.
                    int addCount = LuaAPI.xlua_tointeger(L, 3);
                    gen_to_be_invoked.AddNewItem( itemInfo, addCount );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RemoveItem(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.ItemInfo oriInfo = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemInfo));
                    // Nothing is checked here either: the item from slot 2 and the integer from
                    // slot 3 reach RemoveItem as they are. Any rule about counts larger than what
                    // is held is left to RemoveItem.
                    int removeCount = LuaAPI.xlua_tointeger(L, 3);
                    gen_to_be_invoked.RemoveItem( oriInfo, removeCount );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WearFashion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.FashionInfo fashionInfo = (IxdeZo.Data.FashionInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FashionInfo));
                    gen_to_be_invoked.WearFashion( fashionInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetOffFashion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.FashionPos pos;translator.Get(L, 2, out pos);
                    gen_to_be_invoked.GetOffFashion( pos );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddNewFashionToBag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.FashionInfo fashionInfo = (IxdeZo.Data.FashionInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FashionInfo));
                    gen_to_be_invoked.AddNewFashionToBag( fashionInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GainSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.SkillInfo skillInfo = (IxdeZo.Data.SkillInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.SkillInfo));
                    gen_to_be_invoked.GainSkill( skillInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EquipSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // The slot index comes first and the skill second. If a script passes them the
                    // other way round, it does not get the invalid-arguments message, because
                    // neither slot is type-checked here.
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    IxdeZo.Data.SkillInfo skillInfo = (IxdeZo.Data.SkillInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.SkillInfo));
                    gen_to_be_invoked.EquipSkill( index, skillInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ContainsSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.SkillInfo skillInfo = (IxdeZo.Data.SkillInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.SkillInfo));
                    bool gen_ret = gen_to_be_invoked.ContainsSkill( skillInfo );
                    // The bool is pushed as a Lua boolean, so the script can test the result
                    // directly. The matching of skills is done by ContainsSkill, not by this
                    // wrapper.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetAllSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    gen_to_be_invoked.ResetAllSkill(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GainGeniusFrag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // Both the index and the point amount are read as integers with no range check
                    // here. Any limit on either one is enforced by GainGeniusFrag.
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    int point = LuaAPI.xlua_tointeger(L, 3);
                    gen_to_be_invoked.GainGeniusFrag( index, point );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ExpendGeniusFrag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // The arguments are read in the same order as GainGeniusFrag, with the index
                    // first and the point amount second.
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    int point = LuaAPI.xlua_tointeger(L, 3);
                    gen_to_be_invoked.ExpendGeniusFrag( index, point );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GainNewGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.GeniusInfo genius = (IxdeZo.Data.GeniusInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.GeniusInfo));
                    gen_to_be_invoked.GainNewGenius( genius );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EquipGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    // As with EquipSkill, the index is in slot 2 and the genius is in slot 3, and
                    // neither type is checked before the call.
                    IxdeZo.Data.GeniusInfo genius = (IxdeZo.Data.GeniusInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.GeniusInfo));
                    gen_to_be_invoked.EquipGenius( index, genius );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnEquipGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    // Only an index is taken, so the genius being removed is identified by its
                    // position, not by its object.
                    gen_to_be_invoked.UnEquipGenius( index );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ContainsGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
					IxdeZo.Data.GeniusInfo genius = (IxdeZo.Data.GeniusInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.GeniusInfo));
                    bool gen_ret = gen_to_be_invoked.ContainsGenius( genius );
                    // As with ContainsSkill, the result comes back to the script as a plain
                    // boolean.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnlockArtifact(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    // The artifact is identified only by the integer in slot 2. Any bound on it is
                    // enforced by UnlockArtifact.
                    gen_to_be_invoked.UnlockArtifact( index );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMainAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.FLAttri gen_ret = gen_to_be_invoked.GetMainAttri(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefineLevelUp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.EquipPos pos;translator.Get(L, 2, out pos);
                    // The refine is aimed at one equipment slot, given by the EquipPos in slot 2.
                    gen_to_be_invoked.RefineLevelUp( pos );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_QuickRefine(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // No arguments are read: QuickRefine acts on the hero as a whole.
                    gen_to_be_invoked.QuickRefine(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HaveAnyNormalRefine(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    bool gen_ret = gen_to_be_invoked.HaveAnyNormalRefine(  );
                    // The script receives a boolean and nothing else. Which refines count as
                    // normal is decided by HaveAnyNormalRefine.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefineRankUp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    IxdeZo.Data.EquipPos pos;translator.Get(L, 2, out pos);
                    // This takes the same slot argument as RefineLevelUp, so a script can use one
                    // EquipPos value for both calls.
                    gen_to_be_invoked.RefineRankUp( pos );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RebornHero(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    gen_to_be_invoked.RebornHero(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetBonusAttriWhenUpgrade(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    int upgradeTimes = LuaAPI.xlua_tointeger(L, 2);
                    // Nothing is pushed and the method returns 0, so the script gets no value back
                    // from this call.
                    gen_to_be_invoked.GetBonusAttriWhenUpgrade( upgradeTimes );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ConfirmUnsavedAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // No arguments are read. Which unsaved attributes get confirmed is decided
                    // entirely by ConfirmUnsavedAttri.
                    gen_to_be_invoked.ConfirmUnsavedAttri(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RecomAddAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    gen_to_be_invoked.RecomAddAttri(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The count must be exactly 3, and slot 3 must have the Lua type number. A numeric
                // string such as "5" has type string, so it fails this test and also misses the
                // two-value branch. It therefore reaches the invalid-arguments error instead of
                // being converted.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.FLAttri>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    IxdeZo.Data.FLAttri attriType;translator.Get(L, 2, out attriType);
                    // The number type was checked above, so this read does not see a string or
                    // nil.
                    int point = LuaAPI.xlua_tointeger(L, 3);
                    gen_to_be_invoked.AddAttri( attriType, point );
                    
                    
                    return 0;
                }
                // With only the receiver and the attribute on the stack, the overload without a
                // point count runs. A third value of any non-number type does not fall back to
                // this branch, because the count is checked first.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.FLAttri>(L, 2)) 
                {
                    IxdeZo.Data.FLAttri attriType;translator.Get(L, 2, out attriType);
                    gen_to_be_invoked.AddAttri( attriType );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroInfo.AddAttri!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MinusAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The rules are the same as for AddAttri: exactly three values with a number in
                // slot 3, or exactly two, and anything else reaches the invalid-arguments error.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.FLAttri>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    IxdeZo.Data.FLAttri attriType;translator.Get(L, 2, out attriType);
                    int point = LuaAPI.xlua_tointeger(L, 3);
                    gen_to_be_invoked.MinusAttri( attriType, point );
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.FLAttri>(L, 2)) 
                {
                    IxdeZo.Data.FLAttri attriType;translator.Get(L, 2, out attriType);
                    gen_to_be_invoked.MinusAttri( attriType );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroInfo.MinusAttri!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateFinalAttribute(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // This call takes no arguments and returns nothing to the script. Any values
                    // it recomputes have to be read back through other calls.
                    gen_to_be_invoked.UpdateFinalAttribute(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateUniversalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    gen_to_be_invoked.UpdateUniversalData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFashionBonus(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    // The attribute is read as an SLAttri, a different type from the FLAttri that
                    // AddAttri and MinusAttri take.
                    IxdeZo.Data.SLAttri baseAttriType;translator.Get(L, 2, out baseAttriType);
                    float gen_ret = gen_to_be_invoked.GetFashionBonus( baseAttriType );
                    // The float widens to a Lua number without loss, so the script sees the exact
                    // single-precision value. For example, 0.1f arrives as 0.100000001490116...
                    LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetUserAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    gen_to_be_invoked.ResetUserAttri(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFLAttriNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    int gen_ret = gen_to_be_invoked.GetFLAttriNum(  );
                    // The int is pushed as a Lua integer, so the script gets a whole number.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
    }
}
