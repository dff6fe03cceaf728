/*
 * Exposes two C# data classes, JewelSkillInfo and LocalDataManager, to Lua scripts through xLua.
 * Each wrapper's __Register builds three member tables (methods, getters, setters) for instances,
 * then a class table that carries a constructor and an UnderlyingSystemType field. Every callback
 * resolves the ObjectTranslator for the Lua state it receives, takes the target instance from
 * stack slot 1, and converts values between the Lua stack and C#. Any C# exception thrown inside a
 * callback becomes a Lua error whose text starts with "c# exception:".
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using System.Collections.Generic;
    using LuaAPI = XLua.LuaDLL.Lua;

        /// <summary>
        /// Lua binding for IxdeZo.Data.JewelSkillInfo. It provides a constructor that takes a
        /// JewelSkillData, two instance methods and twelve readable members. Only SkillName and
        /// SkillID can be assigned from Lua.
        /// </summary>
        public class IxdeZoDataJewelSkillInfoWrap
        {
        public IxdeZoDataJewelSkillInfoWrap()
        {
        }

        /// <summary>
        /// Must run for a Lua state before scripts in that state use JewelSkillInfo. The Begin,
        /// Register and End calls must keep this order, because each RegisterFunc writes into a
        /// table that the matching Begin call left at a fixed negative stack index.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up by the state pointer, so each Lua state gets the
            // translator that owns its object references.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // The counts 0, 2, 12 and 2 give the metamethod, method, getter and setter table
            // sizes. They match the RegisterFunc calls below, so adding or removing a member here
            // means updating the matching count.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.JewelSkillInfo), L, translator, 0, 2, 12, 2, -1);
            
            // Index -3 is the method table, so Lua calls such as info:GetCopy() resolve here.
            Utils.RegisterFunc(L, -3, "SetFinalValue", _m_SetFinalValue);
            Utils.RegisterFunc(L, -3, "GetCopy", _m_GetCopy);
            
            
            // Index -2 is the getter table. Reading info.SkillName from Lua runs the named
            // callback, which pushes the current C# value each time rather than storing it when
            // the type is registered.
            Utils.RegisterFunc(L, -2, "SkillName", _g_get_SkillName);
            Utils.RegisterFunc(L, -2, "SkillType", _g_get_SkillType);
            Utils.RegisterFunc(L, -2, "SkillEffect", _g_get_SkillEffect);
            Utils.RegisterFunc(L, -2, "SkillID", _g_get_SkillID);
            Utils.RegisterFunc(L, -2, "SkillCD", _g_get_SkillCD);
            Utils.RegisterFunc(L, -2, "SkillLastTime", _g_get_SkillLastTime);
            Utils.RegisterFunc(L, -2, "SkillValue", _g_get_SkillValue);
            Utils.RegisterFunc(L, -2, "SkillFixDamage", _g_get_SkillFixDamage);
            Utils.RegisterFunc(L, -2, "Id", _g_get_Id);
            Utils.RegisterFunc(L, -2, "CD", _g_get_CD);
            Utils.RegisterFunc(L, -2, "FinalValue", _g_get_FinalValue);
            Utils.RegisterFunc(L, -2, "Describe", _g_get_Describe);
            // Index -1 is the setter table. Only two names are registered here, so no Lua-side
            // assignment is wired for the other ten readable members.
            Utils.RegisterFunc(L, -1, "SkillName", _s_set_SkillName);
            Utils.RegisterFunc(L, -1, "SkillID", _s_set_SkillID);

            
			// Ends the instance-side registration. It has to come after every method, getter and
			// setter entry above.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.JewelSkillInfo), L, translator, null, null, null, null, null);
            
            
			// Creates the class table with __CreateInstance as its constructor. It has one class
			// field and no static getters or setters, which matches the single RegisterObject call
			// that follows.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.JewelSkillInfo), L, __CreateInstance, 1, 0, 0);
			// Index -4 is the class field table. From Lua, the class's UnderlyingSystemType yields
			// the System.Type object for JewelSkillInfo.
			Utils.RegisterObject(L, translator, -4,"UnderlyingSystemType", typeof(IxdeZo.Data.JewelSkillInfo));
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.JewelSkillInfo), L, translator);
        }
        
        /// <summary>
        /// Runs when Lua calls the class table as a constructor. Slot 1 holds the class table
        /// itself, so a stack top of 2 means exactly one real argument. For example,
        /// JewelSkillInfo(data) gives a top of 2 and builds the object. JewelSkillInfo() gives a
        /// top of 1, and JewelSkillInfo(a, b) gives a top of 3, so both skip the branch and report
        /// invalid arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // The argument count and the argument type are both checked before conversion. A
                // value that is not assignable to JewelSkillData falls through to the
                // invalid-arguments error instead of throwing.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<IxdeZo.Data.JewelSkillData>(L, 2))
                {
                    IxdeZo.Data.JewelSkillData _d = (IxdeZo.Data.JewelSkillData)translator.GetObject(L, 2, typeof(IxdeZo.Data.JewelSkillData));
                    {
                        IxdeZo.Data.JewelSkillInfo gen_ret = new IxdeZo.Data.JewelSkillInfo(_d);
                        // The new instance goes to Lua through the translator, and the single
                        // pushed value is the constructor's one result.
                        translator.Push(L, gen_ret);
                        return 1;
                    }
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text carries
                // the exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached whenever no argument pattern matched. This constructor has only one accepted
            // pattern.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.JewelSkillInfo constructor!");
            
        }
        
        /// <summary>
        /// Backs info:SetFinalValue(v). Colon-call syntax puts the instance in slot 1 and v in slot
        /// 2, and nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetFinalValue(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                
                {
                    // lua_tonumber yields a double, which is narrowed to float. For example, 0.1
                    // from Lua is stored as about 0.100000001490116. Under standard Lua rules, a
                    // value that cannot be converted to a number reads as 0 rather than raising an
                    // error.
                    float _finalValue = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.SetFinalValue( _finalValue );
                    
                    
                    
                    // Returning 0 tells Lua that the call produced no results.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Backs info:GetCopy(). The method takes no arguments, so only slot 1 is read, and any
        /// extra Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCopy(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                
                {
                    
                    
                    IxdeZo.Data.JewelSkillInfo gen_ret = gen_to_be_invoked.GetCopy(  );
                    // Whatever GetCopy returns is pushed through the translator, and the return
                    // value 1 tells Lua that there is one result.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        /// <summary>
        /// Getter callbacks share one shape. They read the instance from slot 1, push one value and
        /// return 1. The return 1 sits after the try block, so it is reached only when no exception
        /// occurred.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // The string is pushed as a Lua string, so Lua receives text rather than an object
                // reference.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SkillName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // SkillType uses a type-specific push helper on the translator rather than the
                // general Push overload.
                translator.PushIxdeZoDataSkillType(L, gen_to_be_invoked.SkillType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // SkillEffect goes through the general Push overload, which lets the translator
                // choose the Lua representation from the value's runtime type.
                translator.Push(L, gen_to_be_invoked.SkillEffect);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillID(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // SkillID is pushed as a Lua integer, and it is the same member that
                // _s_set_SkillID writes.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SkillID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillCD(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // SkillCD, SkillLastTime, SkillValue, SkillFixDamage, CD and FinalValue are pushed
                // as Lua numbers, which are doubles. Widening a float to a double is exact, so no
                // value changes on the way out.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillCD);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillLastTime(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillLastTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillValue(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SkillFixDamage(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillFixDamage);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Id(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // Id is read-only from Lua and is exposed separately from the writable SkillID.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Id);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CD(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // CD is exposed separately from SkillCD, and neither has a setter here.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CD);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_FinalValue(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // FinalValue has no setter entry, so from Lua it can change only through
                // SetFinalValue.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.FinalValue);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Describe(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // Describe is read-only from Lua and is pushed as a string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Describe);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter callbacks receive the instance in slot 1 and the assigned value in slot 2, and
        /// they return 0 because an assignment yields nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SkillName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as text, and under standard Lua rules a number is
                // turned into its string form. For example, assigning 12 stores "12".
                gen_to_be_invoked.SkillName = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SkillID(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.JewelSkillInfo gen_to_be_invoked = (IxdeZo.Data.JewelSkillInfo)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is read as an integer before it is assigned.
                gen_to_be_invoked.SkillID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        

		
		
		
		
    }

    /// <summary>
    /// Lua binding for IxdeZo.Data.LocalDataManager. It provides a parameterless constructor,
    /// eleven instance methods that return nothing to Lua, and one read/write property,
    /// DataAttriClasses.
    /// </summary>
    public class IxdeZoDataLocalDataManagerWrap
    {
        public IxdeZoDataLocalDataManagerWrap()
        {
        }

        /// <summary>
        /// Follows the same registration order as the JewelSkillInfo wrapper. It must be called for
        /// a Lua state before scripts there construct or use LocalDataManager.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // The counts 11, 1 and 1 match the eleven method entries, the one getter and the one
            // setter registered below.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.LocalDataManager), L, translator, 0, 11, 1, 1, -1);
            
            // Every method registered here is forwarded as-is. This wrapper imposes no call order
            // among InitData, LoadAllData, SaveAllData and the others, so any required order lies
            // with the Lua caller and the managed class.
            Utils.RegisterFunc(L, -3, "InitDataAttri", _m_InitDataAttri);
            Utils.RegisterFunc(L, -3, "CheckConflict", _m_CheckConflict);
            Utils.RegisterFunc(L, -3, "InitData", _m_InitData);
            Utils.RegisterFunc(L, -3, "InitEventListener", _m_InitEventListener);
            Utils.RegisterFunc(L, -3, "InitAllDataForNewHero", _m_InitAllDataForNewHero);
            Utils.RegisterFunc(L, -3, "SaveAllData", _m_SaveAllData);
            Utils.RegisterFunc(L, -3, "LoadAllData", _m_LoadAllData);
            Utils.RegisterFunc(L, -3, "Refresh", _m_Refresh);
            Utils.RegisterFunc(L, -3, "ResetData", _m_ResetData);
            Utils.RegisterFunc(L, -3, "OnNewDataCreated", _m_OnNewDataCreated);
            // SetHeroBasedData is the only method of this class that reads an argument beyond the
            // instance.
            Utils.RegisterFunc(L, -3, "SetHeroBasedData", _m_SetHeroBasedData);
            
            
            // DataAttriClasses is registered in both the getter and the setter tables, so Lua can
            // read and replace it.
            Utils.RegisterFunc(L, -2, "DataAttriClasses", _g_get_DataAttriClasses);
            
            Utils.RegisterFunc(L, -1, "DataAttriClasses", _s_set_DataAttriClasses);
            
            
			Utils.EndObjectRegister(typeof(IxdeZo.Data.LocalDataManager), L, translator, null, null, null, null, null);
            
            
			// The class table gets this file's __CreateInstance as its constructor and, as with
			// JewelSkillInfo, a single UnderlyingSystemType class field.
			Utils.BeginClassRegister(typeof(IxdeZo.Data.LocalDataManager), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, -4,"UnderlyingSystemType", typeof(IxdeZo.Data.LocalDataManager));
            
			Utils.EndClassRegister(typeof(IxdeZo.Data.LocalDataManager), L, translator);
        }
        
        /// <summary>
        /// Only the no-argument form is accepted. A stack top of 1 means slot 1 holds just the
        /// class table. LocalDataManager() constructs the object, while LocalDataManager(x) gives a
        /// top of 2 and reports invalid arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    IxdeZo.Data.LocalDataManager gen_ret = new IxdeZo.Data.LocalDataManager();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.LocalDataManager constructor!");
            
        }
        
        /// <summary>
        /// The ten argument-free method wrappers that follow share this shape. Each takes the
        /// instance from slot 1, calls the method, and returns 0 so Lua gets no results, and extra
        /// Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitDataAttri(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Exceptions from the managed call are caught below and raised as Lua errors,
                    // so a failure never returns silently to the script.
                    gen_to_be_invoked.InitDataAttri(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckConflict(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.CheckConflict(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.InitData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitEventListener(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.InitEventListener(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitAllDataForNewHero(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.InitAllDataForNewHero(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SaveAllData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // Whether saving succeeds is not reported to Lua except through an exception
                    // turned into a Lua error.
                    gen_to_be_invoked.SaveAllData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadAllData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    // As with SaveAllData, the only failure signal Lua gets is a raised error.
                    gen_to_be_invoked.LoadAllData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.Refresh(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ResetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.ResetData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnNewDataCreated(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    
                    gen_to_be_invoked.OnNewDataCreated(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetHeroBasedData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                
                {
                    // HeroType is read from slot 2 through a type-specific Get overload on the
                    // translator. This is the one argument conversion in this class's methods.
                    IxdeZo.Data.HeroType _heroType;translator.Get(L, 2, out _heroType);
                    
                    gen_to_be_invoked.SetHeroBasedData( _heroType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Pushes the current DataAttriClasses value through the general Push overload. The pushed
        /// value is 1 result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_DataAttriClasses(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DataAttriClasses);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Replaces DataAttriClasses with the value in slot 2, and returns 0 because assignment
        /// yields nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DataAttriClasses(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    IxdeZo.Data.LocalDataManager gen_to_be_invoked = (IxdeZo.Data.LocalDataManager)translator.FastGetCSObj(L, 1);
                // The translator result is cast to Dictionary<string, List<DataAttriClass>>. If
                // the translator yields an object of any other type, the cast throws
                // InvalidCastException, and the catch block turns it into a Lua error.
                gen_to_be_invoked.DataAttriClasses = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<IxdeZo.Data.DataAttriClass>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<IxdeZo.Data.DataAttriClass>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        

		
		
		
		
    }
}
