/*
 * Binds HeroInfo to Lua: each static function here is a Lua-callable entry for the HeroInfo
 * constructor, an instance method, a property getter or a property setter. They all follow one
 * path. Find the ObjectTranslator for the calling state, take the HeroInfo receiver from stack
 * slot 1, convert the later slots to C# arguments, call the member, then push any result back.
 * Overloaded members are chosen by stack height and by the Lua types of the values. Single-form
 * members read their slots without any check. No state is kept between calls: everything lives on
 * the HeroInfo objects and in the translator bound to the state.
 */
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
			
            // Both the slot reads and the HeroInfo construction sit inside this try, so an
            // exception thrown inside either constructor is reported the same way as a bad
            // conversion.
            try {
                // Slot 1 is never read, and the HeroData argument is taken from slot 2. So a
                // constructor call with one argument leaves two values on the stack, and a bare
                // call leaves one. Any other count, or a slot 2 value that is not assignable to
                // HeroData, falls through to the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.HeroData>(L, 2))
                {
                    // Assignable only screens the value. GetObject does the actual conversion, and
                    // the cast gives the result its static type for the constructor call.
                    IxdeZo.Data.HeroData _data = (IxdeZo.Data.HeroData)translator.GetObject(L, 2, typeof(IxdeZo.Data.HeroData));
                    // User.CreateNewHero builds its hero from the class's HeroData in the same
                    // way, then sets HeroUUID and HeroName and calls InitHeroData. A script using
                    // this constructor has to take those steps itself to end up with the same kind
                    // of hero.
                    IxdeZo.Data.HeroInfo gen_ret = new IxdeZo.Data.HeroInfo(_data);
                    // The new HeroInfo is pushed as the single result of the constructor call.
                    translator.Push(L, gen_ret);
                    return 1;
                }

                // Reached only when the one-argument test failed, so a two-value call whose slot 2
                // is not a HeroData never falls back to the bare constructor.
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
        
        
        /// <summary>
        /// Exposes GetCopy with no arguments. The HeroInfo it returns is the call's one result, for
        /// example local c = hero:GetCopy(), and c is a second object handle, not the receiver.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCopy(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the HeroInfo the method was called on, as the receiver of a colon call,
            // so arguments start at slot 2. Calling with a dot and no receiver shifts every
            // argument down by one slot.
            
            
            try {
                // If slot 1 holds some other C# type, this explicit cast throws
                // InvalidCastException before any method is reached. A null receiver instead fails
                // at the call below with NullReferenceException. Both end in the catch.
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // The script receives whatever GetCopy returns, not the receiver itself.
                    IxdeZo.Data.HeroInfo gen_ret = gen_to_be_invoked.GetCopy(  );
                    // The copy goes out through the same general Push as the constructor's result,
                    // since HeroInfo has no typed pusher in this class.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Passes a string-keyed table of ActivityInfo values to UpDateLotteryVersion and returns
        /// nothing. Only slot 2 is read, so any arguments after it are ignored rather than
        /// rejected.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpDateLotteryVersion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // Slot 2 is fetched as a Dictionary with string keys and ActivityInfo values.
                    // If GetObject hands back an object of another type, the cast throws an
                    // InvalidCastException, which the catch below reports to the script.
                    System.Collections.Generic.Dictionary<string, IxdeZo.Data.ActivityInfo> localVersion = (System.Collections.Generic.Dictionary<string, IxdeZo.Data.ActivityInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, IxdeZo.Data.ActivityInfo>));
                    // No Assignable test precedes this call, so the invalid-arguments message
                    // never appears for this method. Every bad value shows up as a C# exception
                    // instead.
                    gen_to_be_invoked.UpDateLotteryVersion( localVersion );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Hands the EquipInfo in slot 2 to WearEquip. The script names no equipment slot here;
        /// only GetOffEquip below takes an EquipPos.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WearEquip(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // Values past slot 2 are never read, and an absent slot 2 is read like any
                    // other value rather than rejected by a count test.
                    IxdeZo.Data.EquipInfo equipInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    gen_to_be_invoked.WearEquip( equipInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Passes an EquipPos to GetOffEquip, so the script names the position, for example
        /// hero:GetOffEquip(pos), not the EquipInfo that WearEquip took.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetOffEquip(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // The equipment slot is read through an out parameter rather than a cast. The
                    // refine calls below read their EquipPos arguments the same way.
                    IxdeZo.Data.EquipPos pos;translator.Get(L, 2, out pos);
                    // GetOffEquip runs with whatever value the read left in pos. If the read
                    // throws, the method is not called at all.
                    gen_to_be_invoked.GetOffEquip( pos );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Two overloads share this entry: the equipment piece alone, or the piece plus a boolean.
        /// What the boolean means is decided by AddNewEquipToBag.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddNewEquipToBag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The count includes the receiver in slot 1. So a value of 2 means one script
            // argument, and 3 means two.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The receiver is fetched before the overload tests, so a receiver of the wrong
                // type raises an exception even for a call whose arguments would match neither
                // branch.
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // The overload is chosen by stack size: two values means the receiver plus the
                // equipment, and three means a third argument as well. The third value must be a
                // real Lua boolean. A nil, number or string there matches neither branch and ends
                // in the invalid-arguments error rather than defaulting to false.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)) 
                {
                    // Both branches read slot 2 in the same way. They differ only in whether slot
                    // 3 is read and in which overload is called.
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
                    // Example: hero:AddNewEquipToBag(equip, false) arrives as three values with a
                    // boolean in slot 3, so this overload runs with isEquip false.
                    // hero:AddNewEquipToBag(equip, nil) also has three values, because an explicit
                    // nil is counted, but it fails the type test.
                    gen_to_be_invoked.AddNewEquipToBag( scrollInfo, isEquip );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither branch matched. Examples are hero:AddNewEquipToBag() with one
            // value, a call passing four values, or a slot 2 that Assignable rejects.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroInfo.AddNewEquipToBag!");
            
        }
        
        /// <summary>
        /// Same argument rules as AddNewEquipToBag, but ForceAddEquipToBag is called. The choice
        /// between the two entries decides only which HeroInfo method runs, not how the slots are
        /// read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ForceAddEquipToBag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // This branch order is the reverse of AddNewEquipToBag. That makes no difference,
                // because the two branches need different stack sizes and can never both match.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    IxdeZo.Data.EquipInfo scrollInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    bool isEquip = LuaAPI.lua_toboolean(L, 3);
                    // With hero:ForceAddEquipToBag(equip, true) the stack holds the receiver, the
                    // equipment and true, so this branch passes isEquip as true.
                    gen_to_be_invoked.ForceAddEquipToBag( scrollInfo, isEquip );
                    
                    
                    return 0;
                }
                // This is the two-value form, with only the receiver and the equipment on the
                // stack.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)) 
                {
                    IxdeZo.Data.EquipInfo scrollInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    // The two-value form calls the overload without the flag. Whatever that
                    // overload does in place of a flag is set in HeroInfo, not here.
                    gen_to_be_invoked.ForceAddEquipToBag( scrollInfo );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any call that matched neither branch ends here, such as one whose slot 2 fails
            // Assignable for EquipInfo or one with a number in slot 3.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroInfo.ForceAddEquipToBag!");
            
        }
        
        /// <summary>
        /// Passes an ItemInfo and an integer count to AddNewItem. A script that leaves out the
        /// count still reaches the method, with whatever integer xlua_tointeger gives for the empty
        /// slot.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddNewItem(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.ItemInfo itemInfo = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemInfo));
                    // Unlike the overloaded wrappers, this one checks neither the stack size nor
                    // the argument types. Slot 3 goes straight through xlua_tointeger, and the
                    // integer it yields is passed on as the count.
                    int addCount = LuaAPI.xlua_tointeger(L, 3);
                    // Example: hero:AddNewItem(item, 5) puts the receiver, the item and 5 in slots
                    // 1 to 3, so AddNewItem receives addCount 5. ItemInfoList, the dictionary
                    // keyed by ItemInfo, is the getter a script can read afterwards.
                    gen_to_be_invoked.AddNewItem( itemInfo, addCount );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Mirror of AddNewItem: the same two slots, read the same way, are handed to RemoveItem.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RemoveItem(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.ItemInfo oriInfo = (IxdeZo.Data.ItemInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.ItemInfo));
                    // Nothing is checked here either: the item from slot 2 and the integer from
                    // slot 3 reach RemoveItem as they are. Any rule about counts larger than what
                    // is held is left to RemoveItem.
                    int removeCount = LuaAPI.xlua_tointeger(L, 3);
                    // Example: hero:RemoveItem(item, 2) sends removeCount 2. A count such as 2.5
                    // goes to xlua_tointeger, and the integer that comes out is decided there;
                    // this wrapper does no rounding of its own.
                    gen_to_be_invoked.RemoveItem( oriInfo, removeCount );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Fashion counterpart of WearEquip. The FashionInfo in slot 2 goes to WearFashion, and the
        /// script names no fashion position.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WearFashion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // As with the equipment calls, only slot 2 is read, and any arguments after it
                    // are dropped.
                    IxdeZo.Data.FashionInfo fashionInfo = (IxdeZo.Data.FashionInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FashionInfo));
                    gen_to_be_invoked.WearFashion( fashionInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes a FashionPos, the key type of BodyFashionList, so the script names the body
        /// position, for example hero:GetOffFashion(pos), rather than the FashionInfo worn there.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetOffFashion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.FashionPos pos;translator.Get(L, 2, out pos);
                    gen_to_be_invoked.GetOffFashion( pos );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls AddNewFashionToBag with one argument. There is no flag form here, unlike the
        /// equipment bag entries, which also accept a boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddNewFashionToBag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.FashionInfo fashionInfo = (IxdeZo.Data.FashionInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.FashionInfo));
                    gen_to_be_invoked.AddNewFashionToBag( fashionInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Passes one SkillInfo to GainSkill. ContainsSkill below takes the same kind of argument,
        /// so a script can query the same SkillInfo before or after this call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GainSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.SkillInfo skillInfo = (IxdeZo.Data.SkillInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.SkillInfo));
                    gen_to_be_invoked.GainSkill( skillInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes an integer index and a SkillInfo. The index has the same key type as the
        /// SkillSlotInfo dictionary, which a script can read to see the slots.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EquipSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // The slot index comes first and the skill second. If a script passes them the
                    // other way round, it does not get the invalid-arguments message, because
                    // neither slot is type-checked here.
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    IxdeZo.Data.SkillInfo skillInfo = (IxdeZo.Data.SkillInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.SkillInfo));
                    // Example: hero:EquipSkill(0, skill) gives index 0 and takes the skill from
                    // slot 3. hero:EquipSkill(skill, 0) instead feeds the SkillInfo to the integer
                    // read and 0 to GetObject.
                    gen_to_be_invoked.EquipSkill( index, skillInfo );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Reads one SkillInfo from slot 2 and reports ContainsSkill's answer. The receiver's skill
        /// collections are neither exposed nor changed by this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ContainsSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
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
        
        /// <summary>
        /// Calls ResetAllSkill with no arguments. Anything the script passes after the receiver is
        /// ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetAllSkill(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.ResetAllSkill(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Passes two integers, an index and then a point count, to GainGeniusFrag.
        /// ExpendGeniusFrag below takes the same pair in the same order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GainGeniusFrag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // Both the index and the point amount are read as integers with no range check
                    // here. Any limit on either one is enforced by GainGeniusFrag.
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    int point = LuaAPI.xlua_tointeger(L, 3);
                    // Example: hero:GainGeniusFrag(3, 10) sends index 3 and point 10. A call with
                    // only one argument still runs, with slot 3 read from an empty position.
                    gen_to_be_invoked.GainGeniusFrag( index, point );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Counterpart of GainGeniusFrag with the same two integer slots. Whether spending more
        /// points than are held is refused is decided inside ExpendGeniusFrag.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ExpendGeniusFrag(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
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
        
        /// <summary>
        /// Passes one GeniusInfo to GainNewGenius. Unlike the fragment calls, the genius arrives as
        /// an object rather than as an integer index.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GainNewGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.GeniusInfo genius = (IxdeZo.Data.GeniusInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.GeniusInfo));
                    gen_to_be_invoked.GainNewGenius( genius );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes a slot index and a GeniusInfo, the same shape as EquipSkill. GeniusSlotInfo, the
        /// int-keyed dictionary of GeniusInfo, is the getter a script can read back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EquipGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    // As with EquipSkill, the index is in slot 2 and the genius is in slot 3, and
                    // neither type is checked before the call.
                    IxdeZo.Data.GeniusInfo genius = (IxdeZo.Data.GeniusInfo)translator.GetObject(L, 3, typeof(IxdeZo.Data.GeniusInfo));
                    // Example: hero:EquipGenius(1, g) passes index 1 and g, and UnEquipGenius
                    // below then needs only the 1.
                    gen_to_be_invoked.EquipGenius( index, genius );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls UnEquipGenius with one integer, so a script needs no GeniusInfo at hand for this
        /// call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnEquipGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    // Only an index is taken, so the genius being removed is identified by its
                    // position, not by its object.
                    gen_to_be_invoked.UnEquipGenius( index );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Reads one GeniusInfo from slot 2 and reports ContainsGenius's answer as the single
        /// result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ContainsGenius(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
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
        
        /// <summary>
        /// Calls UnlockArtifact with one integer from slot 2. The script passes no artifact object,
        /// and ArtifactList, a list of int, is the getter a script can read afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnlockArtifact(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    // The artifact is identified only by the integer in slot 2. Any bound on it is
                    // enforced by UnlockArtifact.
                    gen_to_be_invoked.UnlockArtifact( index );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Returns the FLAttri that GetMainAttri yields. FLAttri is also the type AddAttri and
        /// MinusAttri take in slot 2, so the result can be passed straight back to them.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMainAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.FLAttri gen_ret = gen_to_be_invoked.GetMainAttri(  );
                    // The FLAttri goes out through the general Push, not through a numeric push.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Passes an EquipPos to RefineLevelUp. PosRefineData, the dictionary from EquipPos to
        /// RefineInfo, is keyed by the same type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefineLevelUp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.EquipPos pos;translator.Get(L, 2, out pos);
                    // The refine is aimed at one equipment slot, given by the EquipPos in slot 2.
                    gen_to_be_invoked.RefineLevelUp( pos );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes only the receiver, unlike RefineLevelUp and RefineRankUp, which each need an
        /// EquipPos.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_QuickRefine(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // No arguments are read: QuickRefine acts on the hero as a whole.
                    gen_to_be_invoked.QuickRefine(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes only the receiver and calls HaveAnyNormalRefine once; nothing is passed in to
        /// narrow the query.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HaveAnyNormalRefine(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    bool gen_ret = gen_to_be_invoked.HaveAnyNormalRefine(  );
                    // The script receives a boolean and nothing else. Which refines count as
                    // normal is decided by HaveAnyNormalRefine.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls RefineRankUp for one equipment position. No level or rank value is passed from
        /// Lua, so the size of the step is set inside the method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefineRankUp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    IxdeZo.Data.EquipPos pos;translator.Get(L, 2, out pos);
                    // This takes the same slot argument as RefineLevelUp, so a script can use one
                    // EquipPos value for both calls.
                    gen_to_be_invoked.RefineRankUp( pos );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls RebornHero with no arguments and pushes nothing back. A script must read the
        /// getters again to see what changed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RebornHero(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.RebornHero(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Passes one integer to GetBonusAttriWhenUpgrade, for example
        /// hero:GetBonusAttriWhenUpgrade(3) sends upgradeTimes 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetBonusAttriWhenUpgrade(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    int upgradeTimes = LuaAPI.xlua_tointeger(L, 2);
                    // Nothing is pushed and the method returns 0, so the script gets no value back
                    // from this call.
                    gen_to_be_invoked.GetBonusAttriWhenUpgrade( upgradeTimes );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes only the receiver. UnSavedAttribute and UnSavedAttriNum are getters a script can
        /// read before and after this call to see what it did.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ConfirmUnsavedAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // No arguments are read. Which unsaved attributes get confirmed is decided
                    // entirely by ConfirmUnsavedAttri.
                    gen_to_be_invoked.ConfirmUnsavedAttri(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls RecomAddAttri with no arguments. Any values the script passes are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RecomAddAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.RecomAddAttri(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Two overloads: an FLAttri with a point count, or an FLAttri alone. Unlike the bag
        /// entries, the optional extra here has to be a number, not a boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // The count must be exactly 3, and slot 3 must have the Lua type number. A numeric
                // string such as "5" has type string, so it fails this test and also misses the
                // two-value branch. It therefore reaches the invalid-arguments error instead of
                // being converted.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.FLAttri>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    // FLAttri is read through an out parameter, like EquipPos, after Assignable
                    // has already accepted slot 2.
                    IxdeZo.Data.FLAttri attriType;translator.Get(L, 2, out attriType);
                    // The number type was checked above, so this read does not see a string or
                    // nil.
                    int point = LuaAPI.xlua_tointeger(L, 3);
                    // Example: hero:AddAttri(attr, 5) passes point 5. hero:AddAttri(attr, 2.7)
                    // also passes the number test, and the int it becomes is whatever
                    // xlua_tointeger makes of 2.7.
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
            // Reached by calls such as hero:AddAttri(attr, nil) or hero:AddAttri(), and by any
            // slot 2 that Assignable rejects.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroInfo.AddAttri!");
            
        }
        
        /// <summary>
        /// Takes the same arguments as AddAttri and calls MinusAttri instead. Any limit on going
        /// below zero or below a base value belongs to MinusAttri, because nothing here is checked
        /// beyond Lua types.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MinusAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // The rules are the same as for AddAttri: exactly three values with a number in
                // slot 3, or exactly two, and anything else reaches the invalid-arguments error.
                if(gen_param_count == 3&& translator.Assignable<IxdeZo.Data.FLAttri>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    IxdeZo.Data.FLAttri attriType;translator.Get(L, 2, out attriType);
                    int point = LuaAPI.xlua_tointeger(L, 3);
                    // Example: hero:MinusAttri(attr, 3) gives point 3. A negative number such as
                    // -3 also passes the number test and is sent unchanged.
                    gen_to_be_invoked.MinusAttri( attriType, point );
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.FLAttri>(L, 2)) 
                {
                    IxdeZo.Data.FLAttri attriType;translator.Get(L, 2, out attriType);
                    // The two-value form leaves out the amount, so the size of the step is set by
                    // that MinusAttri overload.
                    gen_to_be_invoked.MinusAttri( attriType );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // As with AddAttri, a non-number third value or a wrong stack height ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.HeroInfo.MinusAttri!");
        }
        
        /// <summary>
        /// Takes no value past the receiver. A script that changes attributes through AddAttri or
        /// MinusAttri can call this before reading the final-attribute getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateFinalAttribute(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // This call takes no arguments and returns nothing to the script. Any values
                    // it recomputes have to be read back through other calls.
                    gen_to_be_invoked.UpdateFinalAttribute(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls UpdateUniversalData on the receiver with no arguments and no result. Any values
        /// the script passes are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateUniversalData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.UpdateUniversalData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Asks GetFashionBonus about one attribute and returns a Lua number. The attribute is read
        /// with the same out-parameter style as the equipment positions.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFashionBonus(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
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
        
        /// <summary>
        /// Calls ResetUserAttri on the receiver. No argument or result crosses to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetUserAttri(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.ResetUserAttri(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Returns GetFLAttriNum's int as the single result. No argument is read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFLAttriNum(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    int gen_ret = gen_to_be_invoked.GetFLAttriNum(  );
                    // The int is pushed as a Lua integer, so the script gets a whole number.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        // The remaining methods: exp, the bag's capacity, and the Init/Save/Load calls of each
        // part of the hero's data. Apart from the two integer arguments, none reads the stack
        // past the receiver, and none pushes a result.
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddExp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // Example: hero:AddExp(150) sends exp 150. CurLevel, CurExp and LvlUpNeedExp
                    // are getters a script can read afterwards to see the outcome.
                    int exp = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.AddExp( exp );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnlargeBagCap(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    // Example: hero:EnlargeBagCap(10) sends addCapacity 10. BagCapacity and
                    // IsBagFull are getters a script can read afterwards.
                    int addCapacity = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.EnlargeBagCap( addCapacity );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls InitCommonData. Nothing here stops a script from calling it on a hero that already
        /// has loaded data.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitCommonData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitCommonData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveCommonData. Where the data goes is up to that method, and no success flag
        /// comes back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveCommonData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveCommonData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadCommonData. A failure inside it reaches the script only as a raised Lua error,
        /// never as a return value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadCommonData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadCommonData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls InitGeniusData. GeniusList, GeniusSlotInfo and GeniusFragList are getters a script
        /// can read afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitGeniusData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitGeniusData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveGeniusData. The wrapper gives no sign of whether anything was written.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveGeniusData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveGeniusData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadGeniusData. Calling it twice in a row is not prevented here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadGeniusData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadGeniusData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls InitEquipData. BagEquipList and EquipedList are the equipment getters to read
        /// afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitEquipData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitEquipData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveEquipData. Its order relative to WearEquip or GetOffEquip is left entirely to
        /// the script.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveEquipData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveEquipData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadEquipData. No arguments are read, so the source of the data is fixed inside
        /// that method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadEquipData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadEquipData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Fashion data has only Save and Load entries in this class and no Init entry, unlike the
        /// other parts of the hero.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveFashionData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveFashionData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadFashionData. BagFashionList and BodyFashionList are the fashion getters to
        /// read afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadFashionData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadFashionData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls InitSkillData. SkillList and SkillSlotInfo are the skill getters to read
        /// afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitSkillData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitSkillData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveSkillData. The receiver is the only value read, so a script cannot name any
        /// other hero's skills here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveSkillData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveSkillData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadSkillData. As with the other loads, its outcome shows only through the
        /// getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadSkillData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadSkillData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls InitRefineData. PosRefineData is the getter that shows refine state for each
        /// EquipPos.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitRefineData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitRefineData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveRefineData with the receiver alone; no argument is read and no result is
        /// pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveRefineData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveRefineData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadRefineData. Nothing in this wrapper ties it to an earlier SaveRefineData call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadRefineData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadRefineData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls InitItemData. ItemInfoList, a dictionary from ItemInfo to ObscuredInt, is the item
        /// getter to read afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitItemData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitItemData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveItemData. The item dictionary is not passed in from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveItemData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveItemData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadItemData. No check precedes it, so it runs on whatever HeroInfo slot 1 yields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadItemData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadItemData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls InitAttriData. The attribute getters, such as BaseFLAttribute, FinalAttribute and
        /// UnSavedAttribute, show the sets afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitAttriData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitAttriData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveAttriData. ConfirmUnsavedAttri is a separate entry and is not invoked here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveAttriData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveAttriData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadAttriData with nothing read past the receiver.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadAttriData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadAttriData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls InitArtifactData. ArtifactList is the artifact getter to read afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitArtifactData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitArtifactData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveArtifactData. No result is pushed, so a script that captures a return value
        /// gets nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveArtifactData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveArtifactData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadArtifactData with only the receiver read from the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadArtifactData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadArtifactData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls InitDungeonData. DungeonPassList, a dictionary from int to int, is the dungeon
        /// getter to read afterwards.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitDungeonData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitDungeonData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveDungeonData; as with the other saves, no argument is read and nothing is
        /// returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveDungeonData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveDungeonData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadDungeonData. Extra arguments from the script are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadDungeonData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadDungeonData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// User.CreateNewHero calls InitHeroData right after it builds a hero from the class's
        /// HeroData and sets HeroUUID and HeroName. A script that makes a new hero through the
        /// constructor can follow the same order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitHeroData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitHeroData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SaveHeroData. User.CreateNewHero sends the new hero's base data to the server
        /// itself and does not call this directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SaveHeroData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveHeroData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// User.SelectHero calls LoadHeroData after rebuilding a saved hero from its class data. In
        /// that path HeroUUID and HeroName are already set before this call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadHeroData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadHeroData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls RefreshData with the receiver alone and pushes nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.RefreshData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls LoadServerData. The Lua caller waits until the C# method returns, since the call
        /// is made directly on this thread.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadServerData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadServerData(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Calls SendCheatDataToServer with no arguments. What is sent is decided entirely by that
        /// method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendCheatDataToServer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SendCheatDataToServer(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        // Getters read the receiver from slot 1 and push one value: a string, number, integer,
        // boolean or 64-bit integer with its typed push, HeroType with its typed pusher, and any
        // other value (ObscuredInt, enums, attribute sets, lists and dictionaries) as an object.
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleName(RealStatePtr L)
        {
		    // Here the translator lookup sits inside the try, unlike in the method wrappers, so a
		    // failure in the lookup itself is also reported as a Lua error.
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // RoleName is read-only to scripts, because no setter for it appears among the
                // setters in this class.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.RoleName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // RoleType uses the typed pusher, and HeroType further down uses it as well. User
                // keys its class table, HeroManager's HeroTypeDic, by this same type.
                translator.PushIxdeZoDataHeroType(L, gen_to_be_invoked.RoleType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MoveSpeed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // lua_pushnumber sends MoveSpeed as a floating Lua number. A script comparing it
                // with an integer literal compares numerically, so 5 == 5.0 holds.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MoveSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AttackInterval(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // AttackInterval goes out the same way as MoveSpeed, and neither has a setter
                // here, so scripts can only read them.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.AttackInterval);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // RoleID uses the integer push, so the script gets a whole number rather than a
                // float. It has no setter here.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RoleID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MaterialID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MaterialID is another read-only integer, passed through unchanged with no lookup
                // of what it refers to.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaterialID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleLevel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // RoleLevel is pushed as a plain integer, while CurLevel further down goes through
                // the general Push, so the two can reach Lua as different kinds of value.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RoleLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MySkillList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MySkillList goes through the general Push as one object. What a script can index
                // on it depends on how the translator exposes that collection type.
                translator.Push(L, gen_to_be_invoked.MySkillList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MyGeniusList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MyGeniusList is pushed the same way as MySkillList and has no setter here,
                // unlike GeniusList further down.
                translator.Push(L, gen_to_be_invoked.MyGeniusList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MyJewelSkillList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MyJewelSkillList is pushed as one object and is read-only to scripts.
                translator.Push(L, gen_to_be_invoked.MyJewelSkillList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MyJewelList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MyJewelList follows MyJewelSkillList: one object push and no setter.
                translator.Push(L, gen_to_be_invoked.MyJewelList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentPetSlot(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // CurrentPetSlot goes through the general Push, so its value reaches Lua without
                // any numeric conversion.
                translator.Push(L, gen_to_be_invoked.CurrentPetSlot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MyPetList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MyPetList and MyPetInfoList below are separate properties, each pushed as its
                // own object. Neither can be assigned from Lua here.
                translator.Push(L, gen_to_be_invoked.MyPetList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MyPetInfoList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MyPetInfoList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Height(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Height is pushed as a Lua number and, like ColliderRadius below, is read-only to
                // scripts.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Height);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ColliderRadius(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ColliderRadius goes out through lua_pushnumber, the same as Height.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ColliderRadius);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FightMode(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // FightMode goes through the general Push rather than a numeric push, so the
                // script does not receive it as a Lua number.
                translator.Push(L, gen_to_be_invoked.FightMode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ShootRange(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ShootRange is a Lua number on the script side, and there is no setter for it
                // here.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ShootRange);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MaxHP(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MaxHP, Attack and the defensive stats that follow all use lua_pushnumber. A
                // script can read them but cannot assign any of them through this binding.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MaxHP);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Attack(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Attack and DamageType below are separate reads, one a number and one an object.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Attack);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DamageType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // DamageType is pushed as an object through the general Push, unlike the numeric
                // stats around it.
                translator.Push(L, gen_to_be_invoked.DamageType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Armour(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Armour and MagicRes are read the same way, so a script that needs both makes two
                // getter calls.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Armour);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MagicRes(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MagicRes);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Dodge(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Dodge and Hit each arrive as their own Lua number, and this getter does no
                // combining of the two.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Dodge);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Hit(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Hit);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Tenacity(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Tenacity is one more read-only stat pushed with lua_pushnumber.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Tenacity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Crit(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Crit reaches Lua as a float even when it holds a whole value: in a Lua with
                // separate integer and float subtypes, 25 prints as 25.0.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Crit);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Arp(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Arp is pushed the same way as Crit and has no setter here.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Arp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Mgp(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Mgp is pushed the same way as Arp.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Mgp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScaleValue(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ScaleValue is the last numeric stat in this run, and it too is read-only from
                // Lua.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ScaleValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentPvpRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // CurrentPvpRank is pushed as an integer. Unlike the stats above, it has a setter
                // further down that takes an integer back.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentPvpRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TopPvpRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // TopPvpRank and CurrentPvpRank are separate fields. Reading or writing one leaves
                // the other as it is in this binding.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TopPvpRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PowerRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // PowerRank is an integer pushed here and written by its own setter below.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PowerRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BonusRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BonusRank is read and written as an integer, and no relation to BonusScore is
                // enforced here.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BonusRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_StageRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // StageRank is read as an integer. Its setter below stores any integer the script
                // gives.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.StageRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PvpDamageRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // PvpDamageRank uses the integer push and has an integer setter, like the other
                // ranks.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PvpDamageRank);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AttriGrowth(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // AttriGrowth is an FLAttribute pushed as one object. Its setter below expects an
                // FLAttribute back, not a number.
                translator.Push(L, gen_to_be_invoked.AttriGrowth);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BaseFLAttribute(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BaseFLAttribute is pushed as an object and has no setter, unlike AttriGrowth and
                // UnSavedAttribute.
                translator.Push(L, gen_to_be_invoked.BaseFLAttribute);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UserBaseFLAttribute(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // UserBaseFLAttribute is a read-only set separate from BaseFLAttribute.
                translator.Push(L, gen_to_be_invoked.UserBaseFLAttribute);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ID uses the integer push. It is a different field from RoleID and HeroUUID, and
                // this binding does not tie them together.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeroName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // HeroName has no Lua setter. User sets it in C# when it creates or selects a
                // hero, and SelectHero finds the saved hero by this name together with its
                // HeroType.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.HeroName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeroType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // HeroType shares its typed pusher with RoleType. User.SelectHero matches on
                // HeroType and HeroName together and takes the first match, so two heroes of one
                // class need different names to be told apart.
                translator.PushIxdeZoDataHeroType(L, gen_to_be_invoked.HeroType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MyTotemInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MyTotemInfo is pushed as one object and is read-only here.
                translator.Push(L, gen_to_be_invoked.MyTotemInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UpgradeLevel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // UpgradeLevel goes out as a plain integer and has no setter here.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UpgradeLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurLevel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // CurLevel goes through the general Push, not xlua_pushinteger.
                // User.GetUnlockedSlotNum counts every class whose UnlockLevel is at most this
                // level. For example, with unlock levels 1, 10 and 30 and CurLevel 12, the count
                // is 2.
                translator.Push(L, gen_to_be_invoked.CurLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurExp(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // CurExp also uses the general Push, while LvlUpNeedExp uses the integer push, so
                // the two can reach Lua as different kinds of value.
                translator.Push(L, gen_to_be_invoked.CurExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ReachCurMaxLevel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ReachCurMaxLevel is a real Lua boolean, so a script can test it in an if without
                // comparing it to anything.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ReachCurMaxLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LvlUpNeedExp(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // LvlUpNeedExp is an integer push and has no setter here.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LvlUpNeedExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BagCapacity(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BagCapacity is read-only from Lua. The only capacity entry in this class is
                // EnlargeBagCap.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BagCapacity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsBagFull(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // IsBagFull arrives as a Lua boolean. Neither bag-adding wrapper checks it, so any
                // full-bag rule lives in HeroInfo.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsBagFull);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurMaxStage(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // CurMaxStage is an integer with a setter further down that stores the script's
                // integer unchanged.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurMaxStage);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnlockedSkillSlotNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // UnlockedSkillSlotNum is a read-only integer. EquipSkill's index argument is not
                // checked against it in that wrapper.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UnlockedSkillSlotNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnlockedGeniusNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // UnlockedGeniusNum is likewise read-only, and EquipGenius's index is not checked
                // against it in its wrapper.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UnlockedGeniusNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DiscountCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // DiscountCount and DiscountVersion are separate integers, each with its own
                // setter below.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DiscountCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DiscountVersion(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // DiscountVersion is pushed as an integer, and its setter writes it back with no
                // check against DiscountCount.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DiscountVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PetDiscountCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // PetDiscountCount and PetDiscountVersion mirror the two discount fields above,
                // with integer pushes and integer setters.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PetDiscountCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PetDiscountVersion(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PetDiscountVersion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UserHeroName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // UserHeroName is a string with a setter below. HeroName, by contrast, has no
                // setter in this class.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.UserHeroName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FrameID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // FrameID goes out as a read-only integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.FrameID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnSavedAttribute(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // UnSavedAttribute is an FLAttribute object with a setter below. UnSavedAttriNum
                // is a separate integer getter, and its setter wrapper does nothing to it.
                translator.Push(L, gen_to_be_invoked.UnSavedAttribute);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FinalAttribute(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // FinalAttribute has no setter here. Scripts only read it, and
                // UpdateFinalAttribute is a separate method call.
                translator.Push(L, gen_to_be_invoked.FinalAttribute);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FinalFLAttribute(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // FinalFLAttribute is a second read-only set, distinct from FinalAttribute and
                // pushed the same way.
                translator.Push(L, gen_to_be_invoked.FinalFLAttribute);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LeftAttribute(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // LeftAttribute is a plain integer with a setter below that accepts any integer,
                // negative ones included.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LeftAttribute);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnSavedAttriNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // UnSavedAttriNum is a read-only integer and has no setter of its own here.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UnSavedAttriNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Gold(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Gold is an ObscuredInt, so it travels through the general Push. Its setter below
                // reads it back with translator.Get into an ObscuredInt.
                translator.Push(L, gen_to_be_invoked.Gold);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MeltValue(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MeltValue is another ObscuredInt. It is pushed as an object and written through
                // the same typed read as Gold.
                translator.Push(L, gen_to_be_invoked.MeltValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentHonour(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // CurrentHonour and TotalHonour are separate ObscuredInt fields. Setting one from
                // Lua leaves the other as it was.
                translator.Push(L, gen_to_be_invoked.CurrentHonour);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TotalHonour(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TotalHonour);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Diamond(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Diamond follows Gold, with an object push here and an ObscuredInt read in its
                // setter.
                translator.Push(L, gen_to_be_invoked.Diamond);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FriendCoin(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // FriendCoin is one more ObscuredInt with the same push and setter pattern.
                translator.Push(L, gen_to_be_invoked.FriendCoin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BonusScore(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BonusScore is a plain integer, not an ObscuredInt, so it uses the integer push
                // and the integer read.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BonusScore);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_WinCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // WinCount and LoseCount are independent integers. The binding never derives one
                // from the other or from a total.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.WinCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LoseCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LoseCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TotalPower(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // TotalPower is an ObscuredInt with a setter, so a script can write the stored
                // total directly.
                translator.Push(L, gen_to_be_invoked.TotalPower);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MySimpleGuildData(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MySimpleGuildData is pushed as one object and cannot be assigned here.
                translator.Push(L, gen_to_be_invoked.MySimpleGuildData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeroUUID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // lua_pushint64 keeps all 64 bits. User.CreateNewHero fills HeroUUID from
                // DateTime.UtcNow.Ticks, a count far above 2^53 (about 9.0e15), which a plain Lua
                // double could not hold exactly.
                LuaAPI.lua_pushint64(L, gen_to_be_invoked.HeroUUID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BaseKey(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BaseKey is a read-only string to scripts.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BaseKey);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SkillList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // SkillList is a List of SkillInfo with a setter below. It is a separate property
                // from MySkillList above.
                translator.Push(L, gen_to_be_invoked.SkillList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SkillSlotInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // SkillSlotInfo is a dictionary from int to SkillInfo, the same integer kind that
                // EquipSkill takes as its index.
                translator.Push(L, gen_to_be_invoked.SkillSlotInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GeniusList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // GeniusList is a List of GeniusInfo with a setter, unlike the read-only
                // MyGeniusList.
                translator.Push(L, gen_to_be_invoked.GeniusList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ArtifactList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ArtifactList is a List of int, and UnlockArtifact also takes a single int.
                translator.Push(L, gen_to_be_invoked.ArtifactList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GeniusSlotInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // GeniusSlotInfo maps int to GeniusInfo, matching the index-and-genius pair that
                // EquipGenius takes.
                translator.Push(L, gen_to_be_invoked.GeniusSlotInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BagEquipList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BagEquipList is a List of EquipInfo. MakeEquipList further down has the same
                // type but is a separate property.
                translator.Push(L, gen_to_be_invoked.BagEquipList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EquipedList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // EquipedList is keyed by EquipPos, the same type that GetOffEquip, RefineLevelUp
                // and RefineRankUp read from slot 2.
                translator.Push(L, gen_to_be_invoked.EquipedList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BagFashionList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BagFashionList is a List of FashionInfo with a setter below.
                translator.Push(L, gen_to_be_invoked.BagFashionList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BodyFashionList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BodyFashionList is keyed by FashionPos, the type that GetOffFashion reads from
                // slot 2.
                translator.Push(L, gen_to_be_invoked.BodyFashionList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PosRefineData(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // PosRefineData maps each EquipPos to a RefineInfo and shares its key type with
                // EquipedList.
                translator.Push(L, gen_to_be_invoked.PosRefineData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemInfoList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ItemInfoList maps ItemInfo to ObscuredInt, while AddNewItem and RemoveItem take
                // an ItemInfo with a plain int count.
                translator.Push(L, gen_to_be_invoked.ItemInfoList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GeniusFragList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // GeniusFragList maps int to ObscuredInt. GainGeniusFrag and ExpendGeniusFrag each
                // take an int index and an int point count.
                translator.Push(L, gen_to_be_invoked.GeniusFragList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MakeEquipList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MakeEquipList is a List of EquipInfo and MakeEquipMeltCost below is a List of
                // int. The binding does not keep the two in step.
                translator.Push(L, gen_to_be_invoked.MakeEquipList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MakeEquipMeltCost(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MakeEquipMeltCost);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DungeonPassList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // DungeonPassList maps int to int and is pushed as one object.
                translator.Push(L, gen_to_be_invoked.DungeonPassList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ChestGeniusList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ChestGeniusList and StageChestGetList are both Lists of int with setters below.
                translator.Push(L, gen_to_be_invoked.ChestGeniusList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_StageChestGetList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StageChestGetList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsAutoSkill(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // IsAutoSkill is pushed as a real Lua boolean, and the setter below reads it back
                // with lua_toboolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsAutoSkill);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        // Setters read the new value from slot 2 with the read that fits its type; a collection
        // or attribute set replaces the hero's own, it is not merged into it.
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentPvpRank(RealStatePtr L)
        {
		    // As in the getters, the translator lookup is inside the try. The new value is read
		    // after the receiver, so a receiver of the wrong type fails before slot 2 is touched.
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Any integer is stored. hero.CurrentPvpRank = 0 or -1 is accepted, and a
                // non-number value goes to xlua_tointeger unchecked.
                gen_to_be_invoked.CurrentPvpRank = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TopPvpRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // TopPvpRank is written on its own. The binding does not compare it with
                // CurrentPvpRank, so any pair of values can be stored.
                gen_to_be_invoked.TopPvpRank = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PowerRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // PowerRank is replaced by the script's integer with no range test.
                gen_to_be_invoked.PowerRank = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BonusRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // hero.BonusRank = 3 stores 3. A fractional 3.5 goes through xlua_tointeger, and
                // the stored int is whatever that conversion yields.
                gen_to_be_invoked.BonusRank = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_StageRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // StageRank is stored with no check against CurMaxStage or any other stage field.
                gen_to_be_invoked.StageRank = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PvpDamageRank(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // PvpDamageRank is overwritten with the integer in slot 2, with no range test.
                gen_to_be_invoked.PvpDamageRank = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AttriGrowth(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // The FLAttribute from slot 2 takes AttriGrowth's place. A value that GetObject
                // does not turn into an FLAttribute fails the cast and raises a Lua error instead.
                gen_to_be_invoked.AttriGrowth = (IxdeZo.Data.FLAttribute)translator.GetObject(L, 2, typeof(IxdeZo.Data.FLAttribute));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurMaxStage(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // CurMaxStage takes any integer, and nothing here stops it from going down.
                gen_to_be_invoked.CurMaxStage = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DiscountCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // DiscountCount and DiscountVersion are written by separate assignments, so a
                // script setting both needs two statements and gets no check that they agree.
                gen_to_be_invoked.DiscountCount = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DiscountVersion(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DiscountVersion = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PetDiscountCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // The pet discount pair is written the same way as the discount pair above, one
                // integer per assignment.
                gen_to_be_invoked.PetDiscountCount = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PetDiscountVersion(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PetDiscountVersion = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UserHeroName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // lua_tostring follows lua_tolstring, which also accepts a number, so
                // hero.UserHeroName = 42 stores "42". HeroName keeps its own value either way.
                gen_to_be_invoked.UserHeroName = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UnSavedAttribute(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // UnSavedAttribute takes the FLAttribute from slot 2, and UnSavedAttriNum is not
                // touched by this wrapper.
                gen_to_be_invoked.UnSavedAttribute = (IxdeZo.Data.FLAttribute)translator.GetObject(L, 2, typeof(IxdeZo.Data.FLAttribute));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LeftAttribute(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // LeftAttribute takes the script's integer directly. For example,
                // hero.LeftAttribute = 5 stores 5 with no check against the attribute sets.
                gen_to_be_invoked.LeftAttribute = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Gold(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Gold is read into an ObscuredInt local first, because C# cannot pass a property
                // as an out argument. The next line then stores it.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Gold = gen_value;
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MeltValue(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MeltValue uses the same read-into-a-local, then assign, pattern as Gold.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MeltValue = gen_value;
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentHonour(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // CurrentHonour is written without touching TotalHonour, so a script that changes
                // one has to change the other itself if both should move.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CurrentHonour = gen_value;
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TotalHonour(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TotalHonour = gen_value;
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Diamond(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Diamond is written through the same ObscuredInt read as Gold, and no server call
                // is made by this wrapper.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Diamond = gen_value;
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FriendCoin(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // FriendCoin follows the same ObscuredInt read-and-assign steps as Gold.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.FriendCoin = gen_value;
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BonusScore(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BonusScore is a plain int, so xlua_tointeger is enough here and no ObscuredInt
                // read is needed.
                gen_to_be_invoked.BonusScore = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_WinCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // WinCount and LoseCount are set independently, and neither assignment changes the
                // other.
                gen_to_be_invoked.WinCount = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LoseCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LoseCount = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TotalPower(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // TotalPower is stored from an ObscuredInt read. The stored value is what the
                // script gave, not a figure computed here from the attribute sets.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TotalPower = gen_value;
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HeroUUID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // lua_toint64 reads the full 64-bit value. User.SelectHero copies HeroUUID from
                // the matching HeroBaseData, so writing a different value here makes this HeroInfo
                // disagree with that entry in User.HeroBaseList.
                gen_to_be_invoked.HeroUUID = LuaAPI.lua_toint64(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SkillList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // GetObject is asked for a List of SkillInfo. GainSkill is the method entry that
                // takes one SkillInfo at a time instead of a whole list.
                gen_to_be_invoked.SkillList = (System.Collections.Generic.List<IxdeZo.Data.SkillInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.SkillInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SkillSlotInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // A dictionary from int to SkillInfo replaces the slot map. EquipSkill is the
                // per-slot alternative, taking an index and one skill.
                gen_to_be_invoked.SkillSlotInfo = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.SkillInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.SkillInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GeniusList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // GeniusList is replaced as a whole. GainNewGenius is the method entry that takes
                // one GeniusInfo.
                gen_to_be_invoked.GeniusList = (System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GeniusInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ArtifactList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ArtifactList becomes the converted List of int. UnlockArtifact is the method
                // entry that takes one int.
                gen_to_be_invoked.ArtifactList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GeniusSlotInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // The int-to-GeniusInfo map is replaced whole. EquipGenius and UnEquipGenius are
                // the per-index method entries.
                gen_to_be_invoked.GeniusSlotInfo = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.GeniusInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.GeniusInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BagEquipList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BagEquipList is replaced by the converted List of EquipInfo. AddNewEquipToBag
                // and ForceAddEquipToBag are the method entries for single pieces.
                gen_to_be_invoked.BagEquipList = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EquipedList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // EquipedList is replaced with a Dictionary keyed by EquipPos. WearEquip and
                // GetOffEquip are the per-piece method entries.
                gen_to_be_invoked.EquipedList = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipPos, IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipPos, IxdeZo.Data.EquipInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BagFashionList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BagFashionList is replaced by the converted List of FashionInfo.
                // AddNewFashionToBag handles one piece at a time.
                gen_to_be_invoked.BagFashionList = (System.Collections.Generic.List<IxdeZo.Data.FashionInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.FashionInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_BodyFashionList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // BodyFashionList is replaced with a Dictionary keyed by FashionPos. WearFashion
                // and GetOffFashion act on one piece at a time.
                gen_to_be_invoked.BodyFashionList = (System.Collections.Generic.Dictionary<IxdeZo.Data.FashionPos, IxdeZo.Data.FashionInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.FashionPos, IxdeZo.Data.FashionInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PosRefineData(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // PosRefineData is replaced with a Dictionary from EquipPos to RefineInfo.
                // RefineLevelUp and RefineRankUp each take one EquipPos.
                gen_to_be_invoked.PosRefineData = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipPos, IxdeZo.Data.RefineInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipPos, IxdeZo.Data.RefineInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ItemInfoList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ItemInfoList is replaced with a Dictionary from ItemInfo to ObscuredInt. Besides
                // GeniusFragList, it is the only setter here whose collection holds ObscuredInt
                // values.
                gen_to_be_invoked.ItemInfoList = (System.Collections.Generic.Dictionary<IxdeZo.Data.ItemInfo, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.ItemInfo, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GeniusFragList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // GeniusFragList is replaced with a Dictionary from int to ObscuredInt.
                // GainGeniusFrag and ExpendGeniusFrag are the per-index method entries, taking
                // plain int amounts.
                gen_to_be_invoked.GeniusFragList = (System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MakeEquipList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // MakeEquipList is replaced by a List of EquipInfo. MakeEquipMeltCost has its own
                // setter, so the two can be given lists of different lengths.
                gen_to_be_invoked.MakeEquipList = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MakeEquipMeltCost(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MakeEquipMeltCost = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DungeonPassList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // DungeonPassList is replaced with a Dictionary from int to int.
                gen_to_be_invoked.DungeonPassList = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ChestGeniusList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // ChestGeniusList is replaced by a List of int. StageChestGetList below is
                // assigned separately with the same type.
                gen_to_be_invoked.ChestGeniusList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_StageChestGetList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.StageChestGetList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsAutoSkill(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                IxdeZo.Data.HeroInfo gen_to_be_invoked = (IxdeZo.Data.HeroInfo)translator.FastGetCSObj(L, 1);
                // Only nil and false give false here. A 0, an empty string or any table sets
                // IsAutoSkill to true, unlike AddNewEquipToBag, which insists on a real boolean.
                gen_to_be_invoked.IsAutoSkill = LuaAPI.lua_toboolean(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
