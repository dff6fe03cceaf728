/*
 * Exposes the C# EquipManager class to Lua scripts through xLua. __Register fills the object's
 * method, getter and setter tables with static callbacks. It also registers a class table whose
 * call builds a new instance through __CreateInstance. Every callback follows the same path: find
 * the ObjectTranslator for the Lua state, take the EquipManager from stack slot 1, read further
 * arguments from slot 2 onward, call the C# member, push any result and return how many values Lua
 * receives. CreateEquip and GetPoint pick a C# overload by argument count and type; the other
 * callbacks read their arguments without checking them, and every callback turns a thrown C#
 * exception into a Lua error.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System.Collections.Generic;
using XLua;
 
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.EquipManager to Lua. It offers its methods, its six list and table
    /// properties, and a constructor that takes no arguments.
    /// </summary>
    public class IxdeZoDataEquipManagerWrap 
    {
        /// <summary>
        /// Builds the Lua-side description of EquipManager for the state L. It has two phases: the
        /// instance tables (methods, getters, setters) between BeginObjectRegister and
        /// EndObjectRegister, then the class table between BeginClassRegister and EndClassRegister.
        /// Each Begin must be matched by its End before the next phase starts.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator bound to this Lua state converts values between the Lua stack and C#
            // objects; the registration calls below need it to attach the wrapper to the
            // EquipManager type.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The numbers 13, 6 and 6 equal the counts of METHOD_IDX, GETTER_IDX and SETTER_IDX
            // registrations that follow, so adding or removing a member means changing the
            // matching count here as well.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.EquipManager), L, translator, 0, 13, 6, 6, -1);
            
			// The string is the key Lua scripts index on an EquipManager object, so
			// obj:CreateEquipToMake(5) reaches _m_CreateEquipToMake; renaming the string changes
			// the Lua-visible name without touching the C# method.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateEquipToMake", _m_CreateEquipToMake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateEquipToStore", _m_CreateEquipToStore);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateEquip", _m_CreateEquip);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateEquipMatchCurHero", _m_CreateEquipMatchCurHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetClosestLevel", _m_GetClosestLevel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandomRatio", _m_GetRandomRatio);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MeltSomeEquip", _m_MeltSomeEquip);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTotalMeltValue", _m_GetTotalMeltValue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPoint", _m_GetPoint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTableToUseBasedOnCurHero", _m_SetTableToUseBasedOnCurHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBaseEquipList", _m_GetBaseEquipList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitMakeEquipData", _m_InitMakeEquipData);
			
			
			// Getters are keyed by the same property names as the setters below, so reading
			// obj.EquipList runs _g_get_EquipList and assigning obj.EquipList = x runs
			// _s_set_EquipList.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipList", _g_get_EquipList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ColorAttriDic", _g_get_ColorAttriDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ColorAttriRatioDic", _g_get_ColorAttriRatioDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EquipColorMeltDic", _g_get_EquipColorMeltDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NewEquipChanceDic", _g_get_NewEquipChanceDic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MakeEquipInfoList", _g_get_MakeEquipInfoList);
            
			// Every property that has a getter also has a setter here, so all six can be both read
			// and replaced from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipList", _s_set_EquipList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ColorAttriDic", _s_set_ColorAttriDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ColorAttriRatioDic", _s_set_ColorAttriRatioDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EquipColorMeltDic", _s_set_EquipColorMeltDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NewEquipChanceDic", _s_set_NewEquipChanceDic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MakeEquipInfoList", _s_set_MakeEquipInfoList);
            
			// Closes the instance registration opened above; all METHOD_IDX, GETTER_IDX and
			// SETTER_IDX calls must come before this line to be part of the object's tables.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.EquipManager), L, translator, null, null,
			    null, null, null);

            // Passes __CreateInstance as the function run when Lua calls the class table; the 1,
            // 0, 0 counts match the single class field and the absence of static getters and
            // setters registered below.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.EquipManager), L, __CreateInstance, 1, 0, 0);
			// Gives Lua scripts access to the System.Type of EquipManager under the name
			// UnderlyingSystemType on the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.EquipManager));
			
			
            Utils.EndClassRegister(typeof(IxdeZo.Data.EquipManager), L, translator);
        }

        /// <summary>
        /// The attribute lets native Lua code call this static method through a delegate when the
        /// game is compiled ahead of time, for example under IL2CPP; every callback in this class
        /// carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
            // Looked up on each call, so the callback works with whichever Lua state is invoking
            // it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The one stack slot holds the class table that Lua passes when the class is
                // called, so EquipManager() with no arguments gives a count of 1; calling it with
                // any argument makes the count 2 or more and falls through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.EquipManager __cl_gen_ret = new IxdeZo.Data.EquipManager();
                    // Pushes the new object onto the Lua stack; returning 1 tells Lua that one
                    // value is the result of the call.
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Catching here keeps a C# exception from unwinding into the native Lua caller;
                // Lua instead sees an error whose message holds the exception's text.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when the argument count was not 1, so Lua gets this error instead of an
            // object.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EquipManager constructor!");
        }
        
		
        
		
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Lua form obj:CreateEquipToMake(enhanceLvl); returns one MakeEquipInfo. The argument
        /// count is not checked, so extra arguments past slot 2 are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateEquipToMake(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Slot 1 holds the receiver because Lua's colon syntax passes the object first; a
                // null or mistyped receiver makes the cast or the call throw, and the catch turns
                // that into a Lua error.
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                    // Slot 2 is read as an integer without a type test, unlike the overload checks
                    // in CreateEquip.
                    int _enhanceLvl = LuaAPI.xlua_tointeger(L, 2);
                    
                        IxdeZo.Data.MakeEquipInfo gen_ret = gen_to_be_invoked.CreateEquipToMake( _enhanceLvl );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    // One value, the MakeEquipInfo pushed just above, is returned to Lua.
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:CreateEquipToStore(); takes nothing besides the receiver and returns one
        /// MakeEquipInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateEquipToStore(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        // The braces around this call only scope the local; they do not test any
                        // condition.
                        IxdeZo.Data.MakeEquipInfo gen_ret = gen_to_be_invoked.CreateEquipToStore(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Chooses one of three C# overloads of CreateEquip by the number of stack slots, which
        /// include the receiver, and by the Lua types found in them. If no branch matches, the call
        /// ends in the error at the bottom.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateEquip(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
            
            
                // Counts every value on the stack, so obj:CreateEquip(10, color) gives 3: the
                // receiver plus two arguments.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Four slots: receiver, a number, an EquipColor and a Lua boolean.
                // obj:CreateEquip(10, color, true) lands here and calls the three-argument
                // overload; passing nil instead of true fails the boolean type test and matches no
                // branch.
                if(gen_param_count == 4&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<IxdeZo.Data.EquipColor>(L, 3)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 4)) 
                {
                    int _enhanceLvl = LuaAPI.xlua_tointeger(L, 2);
                    IxdeZo.Data.EquipColor _color;translator.Get(L, 3, out _color);
                    bool _isAdvance = LuaAPI.lua_toboolean(L, 4);
                    
                        IxdeZo.Data.EquipInfo gen_ret = gen_to_be_invoked.CreateEquip( _enhanceLvl, _color, _isAdvance );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Three slots: receiver, a number and an EquipColor, which calls the two-argument
                // overload. Because every branch needs a different count, the order of these tests
                // does not change which one runs.
                if(gen_param_count == 3&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<IxdeZo.Data.EquipColor>(L, 3)) 
                {
                    int _enhanceLvl = LuaAPI.xlua_tointeger(L, 2);
                    IxdeZo.Data.EquipColor _color;translator.Get(L, 3, out _color);
                    
                        IxdeZo.Data.EquipInfo gen_ret = gen_to_be_invoked.CreateEquip( _enhanceLvl, _color );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Five slots add an EquipPos in slot 5 and call the four-argument overload; the
                // boolean in slot 4 must still be a real Lua boolean.
                if(gen_param_count == 5&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<IxdeZo.Data.EquipColor>(L, 3)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 4)&& translator.Assignable<IxdeZo.Data.EquipPos>(L, 5)) 
                {
                    int _enhanceLvl = LuaAPI.xlua_tointeger(L, 2);
                    IxdeZo.Data.EquipColor _color;translator.Get(L, 3, out _color);
                    bool _isAdvance = LuaAPI.lua_toboolean(L, 4);
                    IxdeZo.Data.EquipPos _pos;translator.Get(L, 5, out _pos);
                    
                        IxdeZo.Data.EquipInfo gen_ret = gen_to_be_invoked.CreateEquip( _enhanceLvl, _color, _isAdvance, _pos );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example obj:CreateEquip(10) with a count of 2,
            // or a string in slot 2.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EquipManager.CreateEquip!");
        }
        
        /// <summary>
        /// Lua form obj:CreateEquipMatchCurHero(enhanceLvl, color); returns one EquipInfo. Neither
        /// argument's type is tested before it is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateEquipMatchCurHero(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                    int _enhanceLvl = LuaAPI.xlua_tointeger(L, 2);
                    // The EquipColor is filled in by the translator's Get rather than read as a
                    // raw Lua number.
                    IxdeZo.Data.EquipColor _color;translator.Get(L, 3, out _color);
                    
                        IxdeZo.Data.EquipInfo gen_ret = gen_to_be_invoked.CreateEquipMatchCurHero( _enhanceLvl, _color );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:GetClosestLevel(enhanceLvl); the C# int result is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetClosestLevel(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                    int _enhanceLvl = LuaAPI.xlua_tointeger(L, 2);
                    
                        int gen_ret = gen_to_be_invoked.GetClosestLevel( _enhanceLvl );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:GetRandomRatio(color); the C# float result is widened to a Lua number when
        /// pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRandomRatio(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                    IxdeZo.Data.EquipColor _color;translator.Get(L, 2, out _color);
                    
                        float gen_ret = gen_to_be_invoked.GetRandomRatio( _color );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:MeltSomeEquip(list); passes a List of EquipInfo to C# and pushes the List
        /// that C# returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MeltSomeEquip(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                    // GetObject converts slot 2 toward List<EquipInfo>, and the cast then requires
                    // exactly that type; a value converted to anything else makes the cast throw,
                    // which the catch reports to Lua.
                    System.Collections.Generic.List<IxdeZo.Data.EquipInfo> _meltList = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
                    
                        System.Collections.Generic.List<IxdeZo.Data.EquipInfo> gen_ret = gen_to_be_invoked.MeltSomeEquip( _meltList );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:GetTotalMeltValue(list); takes the same list argument as MeltSomeEquip and
        /// returns an int instead of a list.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTotalMeltValue(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                    System.Collections.Generic.List<IxdeZo.Data.EquipInfo> _meltList = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
                    
                        int gen_ret = gen_to_be_invoked.GetTotalMeltValue( _meltList );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// All three C# overloads of GetPoint take one argument, so the count is always 2 and only
        /// the argument's type selects the branch. The tests run in order EquipInfo, RefineInfo,
        /// SLAttribute; a value that passes more than one test takes the earliest branch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetPoint(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // obj:GetPoint(equipInfo) matches here when slot 2 can be assigned to EquipInfo.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.EquipInfo>(L, 2)) 
                {
                    IxdeZo.Data.EquipInfo _equipInfo = (IxdeZo.Data.EquipInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.EquipInfo));
                    
                        int gen_ret = gen_to_be_invoked.GetPoint( _equipInfo );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Tried only after the EquipInfo test has failed.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.RefineInfo>(L, 2)) 
                {
                    IxdeZo.Data.RefineInfo _refineInfo = (IxdeZo.Data.RefineInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.RefineInfo));
                    
                        int gen_ret = gen_to_be_invoked.GetPoint( _refineInfo );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Unlike the two branches above, the SLAttribute is read through the translator's
                // Get with an out parameter instead of GetObject and a cast.
                if(gen_param_count == 2&& translator.Assignable<IxdeZo.Data.SLAttribute>(L, 2)) 
                {
                    IxdeZo.Data.SLAttribute _sLAttri;translator.Get(L, 2, out _sLAttri);
                    
                        int gen_ret = gen_to_be_invoked.GetPoint( _sLAttri );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is not 2 or slot 2 fits none of the three types, for example
            // obj:GetPoint() or obj:GetPoint(5).
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.EquipManager.GetPoint!");
        }
        
        /// <summary>
        /// Lua form obj:SetTableToUseBasedOnCurHero(heroType); the method returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTableToUseBasedOnCurHero(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                    IxdeZo.Data.HeroType _type;translator.Get(L, 2, out _type);
                    
                                    gen_to_be_invoked.SetTableToUseBasedOnCurHero( _type );
                    
                    
                    
                    // Returning 0 tells Lua the call yields no values.
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:GetBaseEquipList(heroType); reads the HeroType like the method above and
        /// pushes the returned List of EquipInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetBaseEquipList(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                    IxdeZo.Data.HeroType _type;translator.Get(L, 2, out _type);
                    
                        System.Collections.Generic.List<IxdeZo.Data.EquipInfo> gen_ret = gen_to_be_invoked.GetBaseEquipList( _type );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:InitLocalData(); takes no argument besides the receiver and returns no
        /// value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.InitLocalData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:InitMakeEquipData(); same shape as InitLocalData, with no arguments and no
        /// results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitMakeEquipData(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.InitMakeEquipData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Runs when Lua reads obj.EquipList; slot 1 holds the object being indexed, and the
        /// property value is pushed as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EquipList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.EquipList);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return of 1 sits outside the try because the catch returns on its own; only a
            // successful push reaches here.
            return 1;
        }
        
        /// <summary>
        /// Same shape as the EquipList getter, for the Dictionary&lt;int, FLAttribute&gt; property.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ColorAttriDic(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ColorAttriDic);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape, for the EquipColor-to-float ratio dictionary.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ColorAttriRatioDic(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ColorAttriRatioDic);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape, for the EquipColor-to-int dictionary read on melting.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EquipColorMeltDic(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.EquipColorMeltDic);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape, for the second EquipColor-to-float dictionary.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NewEquipChanceDic(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NewEquipChanceDic);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same shape, for the list of MakeEquipDataInfo entries.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MakeEquipInfoList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MakeEquipInfoList);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Runs for obj.EquipList = value; slot 1 holds the object and slot 2 the new value, which
        /// replaces the whole property.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_EquipList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                // The value goes through GetObject toward List<EquipInfo> and is cast to that
                // type; anything else makes the cast throw and surfaces as a Lua error, leaving
                // the property unchanged.
                gen_to_be_invoked.EquipList = (System.Collections.Generic.List<IxdeZo.Data.EquipInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.EquipInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter gives Lua no values back, hence 0.
            return 0;
        }
        
        /// <summary>
        /// Same shape as the EquipList setter; the new value must become a Dictionary&lt;int,
        /// FLAttribute&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ColorAttriDic(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ColorAttriDic = (System.Collections.Generic.Dictionary<int, IxdeZo.Data.FLAttribute>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, IxdeZo.Data.FLAttribute>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same shape; the new value must become a Dictionary&lt;EquipColor, float&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ColorAttriRatioDic(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ColorAttriRatioDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same shape; the new value must become a Dictionary&lt;EquipColor, int&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_EquipColorMeltDic(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EquipColorMeltDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, int>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same shape and the same dictionary type as ColorAttriRatioDic, Dictionary&lt;EquipColor,
        /// float&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_NewEquipChanceDic(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NewEquipChanceDic = (System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<IxdeZo.Data.EquipColor, float>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MakeEquipInfoList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.EquipManager gen_to_be_invoked = (IxdeZo.Data.EquipManager)translator.FastGetCSObj(L, 1);
                // The element type here is MakeEquipDataInfo, not the MakeEquipInfo that
                // CreateEquipToMake and CreateEquipToStore return, so those results cannot fill
                // this list as they are.
                gen_to_be_invoked.MakeEquipInfoList = (System.Collections.Generic.List<IxdeZo.Data.MakeEquipDataInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.MakeEquipDataInfo>));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
