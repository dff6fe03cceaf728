/*
 * Exposes the guild data manager to Lua scripts through xLua. __Register fills the per-type tables
 * with 49 instance methods and with 12 property getters and 12 setters, then sets up a constructor
 * and one class field. Each callback turns Lua stack values into C# arguments and calls the
 * matching member on the manager held in slot 1. Any C# exception becomes a Lua error whose text
 * carries the exception. Method and setter entries hand nothing back to Lua, and getters hand back
 * exactly one value.
 */
using System;
using System.Collections.Generic;

using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds IxdeZo.Data.GuildDataManager to Lua. Every entry looks up the translator for the
    /// calling state and takes the manager from stack slot 1. It reads arguments from slot 2 onward
    /// and returns the number of values it pushed. No method, getter or setter entry checks
    /// argument count or type. A missing argument reaches C# as 0, null or false rather than
    /// raising an error.
    /// </summary>
    public class IxdeZoDataGuildDataManagerWrap
    {
        /// <summary>
        /// Binds every entry below for one Lua state. BeginObjectRegister opens the instance
        /// tables, the RegisterFunc calls fill them and EndObjectRegister closes them before the
        /// class table is opened, so the Begin/End pairs must keep this nesting. Each RegisterFunc
        /// writes into the table picked by its METHOD_IDX, GETTER_IDX or SETTER_IDX argument.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // One translator lookup serves every Begin, Register and End call here, so all of them
            // act on the same state's object mapping.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator, 0, 49, 12 and 12, are for metamethods, methods,
            // getters and setters. They equal the registrations that follow: 49 METHOD_IDX lines,
            // 12 GETTER_IDX lines and 12 SETTER_IDX lines. When an entry is added or removed, the
            // matching count should change with it.
            Utils.BeginObjectRegister(typeof(IxdeZo.Data.GuildDataManager), L, translator, 0, 49, 12, 12, -1);
            
            // The string is the key Lua looks up. For example, manager:ResetModule() finds
            // "ResetModule" in the method table and calls __Lua_ResetModule with the manager in
            // slot 1 and nothing after it.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetModule", __Lua_ResetModule);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMyGuildData", __Lua_GetMyGuildData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitGuildMainData", __Lua_InitGuildMainData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildMainData", __Lua_GetGuildMainData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildMemberList", __Lua_GetGuildMemberList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildDonateData", __Lua_GetGuildDonateData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitGuildDonateData", __Lua_InitGuildDonateData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildBossData", __Lua_GetGuildBossData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitGuildBossData", __Lua_InitGuildBossData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildTaskData", __Lua_GetGuildTaskData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitGuildTaskData", __Lua_InitGuildTaskData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildTechData", __Lua_GetGuildTechData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitGuildTechData", __Lua_InitGuildTechData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuildGiftData", __Lua_GetGuildGiftData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitGuildGiftData", __Lua_InitGuildGiftData);
            // The method entries before this one take no arguments beyond the manager. From here
            // on several of them read extra slots, which are listed at each entry.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AskToJoinGuild", __Lua_AskToJoinGuild);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshJoinGuildList", __Lua_RefreshJoinGuildList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SearchGuild", __Lua_SearchGuild);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AskToCreateGuild", __Lua_AskToCreateGuild);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ExitGuild", __Lua_ExitGuild);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeGuildSetting", __Lua_ChangeGuildSetting);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DissolveGuild", __Lua_DissolveGuild);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeLeader", __Lua_ChangeLeader);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "KickMember", __Lua_KickMember);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ImproveMember", __Lua_ImproveMember);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DemoteMember", __Lua_DemoteMember);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GuildDonate", __Lua_GuildDonate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TrySendAGeniusFrag", __Lua_TrySendAGeniusFrag);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendGeniusRequest", __Lua_SendGeniusRequest);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AskForGuildBossRankData", __Lua_AskForGuildBossRankData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UploadGuildBossFightDamage", __Lua_UploadGuildBossFightDamage);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartGuildBossFight", __Lua_StartGuildBossFight);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EncourageGuildBossFight", __Lua_EncourageGuildBossFight);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryGetGuildBossRankReward", __Lua_TryGetGuildBossRankReward);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveMyTechBonus", __Lua_SaveMyTechBonus);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LearnNewGuildTech", __Lua_LearnNewGuildTech);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitEventListener", __Lua_InitEventListener);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGuildCommonData", __Lua_SaveGuildCommonData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGuildCommonData", __Lua_LoadGuildCommonData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGuildCommonDataFromServer", __Lua_LoadGuildCommonDataFromServer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGuildBossRewardDataFromServer", __Lua_LoadGuildBossRewardDataFromServer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SaveGuildBossRewardData", __Lua_SaveGuildBossRewardData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGuildBossRewardData", __Lua_LoadGuildBossRewardData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PrepareLocalData", __Lua_PrepareLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndGuildBossFight", __Lua_EndGuildBossFight);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAttendReward", __Lua_GetAttendReward);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshGuildBossReward", __Lua_RefreshGuildBossReward);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetGuildBossReward", __Lua_ResetGuildBossReward);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitNewHeroData", __Lua_InitNewHeroData);
            // Getter and setter names pair up. Reading manager.MyGuildGoldNumber runs the getter
            // registered here, and manager.MyGuildGoldNumber = v runs the setter registered under
            // the same name below, with v in slot 2.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MyGuildGoldNumber", __Lua_get_MyGuildGoldNumber);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurSelectGuildBoss", __Lua_get_CurSelectGuildBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MyCurrentGuildStatus", __Lua_get_MyCurrentGuildStatus);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurShowDataList", __Lua_get_CurShowDataList);
            // Registered in lowercase exactly as the C# member is spelled. Lua keys are
            // case-sensitive, so manager.DonatingInfo would not reach this entry.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "donatingInfo", __Lua_get_donatingInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SendingGeniusFragID", __Lua_get_SendingGeniusFragID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LearningTech", __Lua_get_LearningTech);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsGuildBossRankPrizeReceived", __Lua_get_IsGuildBossRankPrizeReceived);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllGuildBossInfoList", __Lua_get_AllGuildBossInfoList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossTotalDamagePrizeRecordList", __Lua_get_BossTotalDamagePrizeRecordList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossKillPrizeRecordList", __Lua_get_BossKillPrizeRecordList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FightDamageCount", __Lua_get_FightDamageCount);
            // Each of the 12 getters above has a setter here under the same name, so every exposed
            // property can be both read and assigned from Lua.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MyGuildGoldNumber", __Lua_set_MyGuildGoldNumber);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurSelectGuildBoss", __Lua_set_CurSelectGuildBoss);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MyCurrentGuildStatus", __Lua_set_MyCurrentGuildStatus);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurShowDataList", __Lua_set_CurShowDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "donatingInfo", __Lua_set_donatingInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SendingGeniusFragID", __Lua_set_SendingGeniusFragID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LearningTech", __Lua_set_LearningTech);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsGuildBossRankPrizeReceived", __Lua_set_IsGuildBossRankPrizeReceived);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllGuildBossInfoList", __Lua_set_AllGuildBossInfoList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BossTotalDamagePrizeRecordList", __Lua_set_BossTotalDamagePrizeRecordList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BossKillPrizeRecordList", __Lua_set_BossKillPrizeRecordList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FightDamageCount", __Lua_set_FightDamageCount);
            
			// Closes the instance tables. The five null arguments after the translator leave every
			// optional hook of EndObjectRegister unset.
			Utils.EndObjectRegister(typeof(IxdeZo.Data.GuildDataManager), L, translator, null, null,
			    null, null, null);

            // Opens the class table with __CreateInstance as the function that runs when Lua calls
            // the class. The counts 1, 0 and 0 are the class field count (the UnderlyingSystemType
            // entry below) and the static getter and setter counts, since no static members are
            // exposed.
            Utils.BeginClassRegister(typeof(IxdeZo.Data.GuildDataManager), L, __CreateInstance, 1, 0, 0);
            
            // Stores the manager's System.Type as a class field, so Lua code can read it from the
            // class table without creating an instance.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IxdeZo.Data.GuildDataManager));
			
			// Closes the class table; the class-level setup is complete after this call.
			Utils.EndClassRegister(typeof(IxdeZo.Data.GuildDataManager), L, translator);
        }

        /// <summary>
        /// Lua calls the class table, and that table arrives as the only stack value, so a top of
        /// exactly 1 means no constructor arguments were given. GuildDataManager() gives top 1 and
        /// builds a manager. GuildDataManager(5) gives top 2, skips the branch and falls through to
        /// the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            // Looked up before the try, so it is ready for the Push inside the branch.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    IxdeZo.Data.GuildDataManager gen_ret = new IxdeZo.Data.GuildDataManager();
                    // Puts the new manager on the stack as the single result of the constructor
                    // call.
                    translator.Push(L, gen_ret);
                        
                    // One value goes back to Lua: the new manager.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception thrown while constructing or pushing becomes a Lua error. Its
                // message starts with "c# exception:" followed by the exception's ToString, stack
                // trace included.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count was not 1. luaL_error raises the Lua error and
            // never returns normally, so this return exists only to satisfy the int signature.
            return LuaAPI.luaL_error(L, "invalid arguments to IxdeZo.Data.GuildDataManager constructor!");
            
        }
        
        
        /// <summary>
        /// Forwards manager:ResetModule() to the C# method. Extra Lua arguments are ignored, since
        /// nothing past slot 1 is read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_ResetModule(RealStatePtr L)
        {
		    try {
			{
				    // The translator is found from the state pointer on every call, because a
				    // static entry receives nothing else. The same pattern opens each entry below.
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    // The cast throws if slot 1 holds some other C# object, and a null result
                    // makes the call below throw NullReferenceException. The catch turns either
                    // case into a Lua error.
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.ResetModule(  );
                    
                    // Returning 0 tells Lua that no values were pushed, so local x =
                    // manager:ResetModule() leaves x nil.
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            // luaL_error raises rather than returns. The Lua caller sees the error and can catch
            // it with pcall.
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// This entry pushes nothing and returns 0 even though its name reads like a getter. If the
        /// C# method yields a value, the call statement below discards it, so Lua cannot obtain it
        /// here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GetMyGuildData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetMyGuildData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            // As in every entry, the message includes the exception's ToString output, so the Lua
            // error carries the C# stack trace.
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Parameterless forward to InitGuildMainData that returns nothing to Lua. Like the other
        /// Init entries, it reads only the manager from slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_InitGuildMainData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitGuildMainData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Has the same shape as the Init entry above: only slot 1 is read and no value is pushed.
        /// A Lua caller expecting main guild data from the return gets nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GetGuildMainData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetGuildMainData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Pushes nothing despite the name. local list = manager:GetGuildMemberList() leaves list
        /// nil, since the entry returns 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GetGuildMemberList(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetGuildMemberList(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// GetGuildDonateData takes no arguments and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GetGuildDonateData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetGuildDonateData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// InitGuildDonateData reads only the manager from slot 1. The order of calls between this
        /// entry and GetGuildDonateData is not enforced here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_InitGuildDonateData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitGuildDonateData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// GetGuildBossData takes no parameters and returns zero results. An exception from the
        /// call is converted into a Lua error by the catch below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GetGuildBossData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetGuildBossData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// InitGuildBossData forwards with no arguments. Each call reaches the C# method again,
        /// because this entry keeps no state of its own.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_InitGuildBossData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitGuildBossData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// GetGuildTaskData reads only slot 1 and returns 0, so Lua receives no task data from the
        /// call itself.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GetGuildTaskData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetGuildTaskData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// InitGuildTaskData has the same zero-argument, zero-result shape as the other Init
        /// entries.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_InitGuildTaskData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitGuildTaskData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// GetGuildTechData forwards with no arguments, and Lua gets no return value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GetGuildTechData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetGuildTechData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// InitGuildTechData is a plain zero-argument forward; nothing is pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_InitGuildTechData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitGuildTechData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// GetGuildGiftData takes no parameters and pushes nothing back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GetGuildGiftData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetGuildGiftData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// InitGuildGiftData is the last of the zero-argument Init and Get entries registered at
        /// the top of __Register.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_InitGuildGiftData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitGuildGiftData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// manager:AskToJoinGuild(42) puts 42 in slot 2, which is read as a 32-bit int and passed
        /// as the ID.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_AskToJoinGuild(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    // The only argument; any value after slot 2 is ignored.
                    int _ID = LuaAPI.xlua_tointeger(L, 2);
                    
                    // Passed straight through; no range check on the ID happens in this entry.
                    gen_to_be_invoked.AskToJoinGuild( _ID );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// RefreshJoinGuildList takes no arguments. An ID passed here, as AskToJoinGuild would
        /// take, is not read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_RefreshJoinGuildList(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.RefreshJoinGuildList(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// manager:SearchGuild("abc") passes "abc" through slot 2 to SearchGuild as the name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_SearchGuild(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    // lua_tostring follows Lua's conversion rules. A number at slot 2 arrives as
                    // its text, so SearchGuild(123) searches for "123", while a table or boolean
                    // yields null.
                    string _name = LuaAPI.lua_tostring(L, 2);
                    
                    // The name goes to SearchGuild unchanged; no trimming or length check happens
                    // here.
                    gen_to_be_invoked.SearchGuild( _name );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Takes five arguments in fixed slots. For manager:AskToCreateGuild("Wolves", 3, terms,
        /// 10, "Welcome"), the name "Wolves" is in slot 2, icon 3 in slot 3, terms in slot 4, level
        /// 10 in slot 5 and the notice "Welcome" in slot 6.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_AskToCreateGuild(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    string _name = LuaAPI.lua_tostring(L, 2);
                    int _icon = LuaAPI.xlua_tointeger(L, 3);
                    // The entry terms come through translator.Get with an out parameter, the
                    // translator's typed read. The property setters instead use the
                    // GetObject-and-cast form.
                    IxdeZo.Data.TermsOfEntry _enter;translator.Get(L, 4, out _enter);
                    int _lvl = LuaAPI.xlua_tointeger(L, 5);
                    string _notice = LuaAPI.lua_tostring(L, 6);
                    
                    // All five values are passed in the order they were read, so the Lua argument
                    // order must match the C# parameter order.
                    gen_to_be_invoked.AskToCreateGuild( _name, _icon, _enter, _lvl, _notice );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_ExitGuild(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.ExitGuild(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Takes the same settings as AskToCreateGuild minus the name, so every slot moves down by
        /// one: icon at 2, entry terms at 3, level at 4 and notice at 5. Reusing a create call's
        /// argument list here would shift every value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_ChangeGuildSetting(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    int _icon = LuaAPI.xlua_tointeger(L, 2);
                    // Read with translator.Get as in AskToCreateGuild, but from slot 3 instead of
                    // slot 4.
                    IxdeZo.Data.TermsOfEntry _enter;translator.Get(L, 3, out _enter);
                    int _lvl = LuaAPI.xlua_tointeger(L, 4);
                    string _notice = LuaAPI.lua_tostring(L, 5);
                    
                    gen_to_be_invoked.ChangeGuildSetting( _icon, _enter, _lvl, _notice );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// DissolveGuild takes only the manager. Nothing asks for confirmation at this layer, so
        /// the call goes straight to the C# method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_DissolveGuild(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.DissolveGuild(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// The new leader's ID travels as a string. manager:ChangeLeader(1001) still works, because
        /// lua_tostring turns the number into "1001".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_ChangeLeader(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    string _id = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ChangeLeader( _id );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// KickMember reads the member ID from slot 2 as a string, with the same number-to-text
        /// conversion as ChangeLeader.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_KickMember(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    string _id = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.KickMember( _id );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// ImproveMember takes one string ID at slot 2. DemoteMember below has the identical shape.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_ImproveMember(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    string _id = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ImproveMember( _id );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// DemoteMember mirrors ImproveMember: one string ID at slot 2 and no result pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_DemoteMember(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    string _id = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.DemoteMember( _id );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Takes three ints in order. manager:GuildDonate(1, 500, 3) gives productType 1, cost 500
        /// and number 3. This layer checks no relation among the three values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GuildDonate(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    int _productType = LuaAPI.xlua_tointeger(L, 2);
                    int _cost = LuaAPI.xlua_tointeger(L, 3);
                    int _number = LuaAPI.xlua_tointeger(L, 4);
                    
                    // Arguments reach GuildDonate in read order; no sign or bounds check is
                    // applied to any of them here.
                    gen_to_be_invoked.GuildDonate( _productType, _cost, _number );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Takes four arguments with a string between ints: template ID at slot 2, fragment count
        /// at slot 3, character ID as text at slot 4 and slot order at slot 5. Putting the
        /// character ID anywhere else misroutes every later value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_TrySendAGeniusFrag(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    int _ssrTemplateID = LuaAPI.xlua_tointeger(L, 2);
                    int _fragNumber = LuaAPI.xlua_tointeger(L, 3);
                    string _charID = LuaAPI.lua_tostring(L, 4);
                    int _slotOrderID = LuaAPI.xlua_tointeger(L, 5);
                    
                    // All four values go to TrySendAGeniusFrag in the order they were read.
                    gen_to_be_invoked.TrySendAGeniusFrag( _ssrTemplateID, _fragNumber, _charID, _slotOrderID );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Takes two ints: the fragment template ID at slot 2 and the count at slot 3. For example,
        /// manager:SendGeniusRequest(7, 5) passes 7 and 5.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_SendGeniusRequest(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    int _fragTID = LuaAPI.xlua_tointeger(L, 2);
                    int _fragNumber = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SendGeniusRequest( _fragTID, _fragNumber );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// AskForGuildBossRankData takes no arguments. Any rank data it produces is not returned
        /// through this entry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_AskForGuildBossRankData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.AskForGuildBossRankData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// manager:UploadGuildBossFightDamage(12, 35000) passes boss template 12 and damage 35000
        /// as ints. The damage is a plain int here, even though the FightDamageCount setter reads
        /// ObscuredInt.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_UploadGuildBossFightDamage(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    int _bossTemplateID = LuaAPI.xlua_tointeger(L, 2);
                    int _damageNumber = LuaAPI.xlua_tointeger(L, 3);
                    
                    // Both values go to the C# method unchanged; this entry adds nothing to any
                    // running total.
                    gen_to_be_invoked.UploadGuildBossFightDamage( _bossTemplateID, _damageNumber );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Takes one int at slot 2, the boss template ID, read the same way as in
        /// UploadGuildBossFightDamage.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_StartGuildBossFight(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    int _bossTemplateID = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.StartGuildBossFight( _bossTemplateID );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// EncourageGuildBossFight takes no arguments, not even the boss template ID that
        /// StartGuildBossFight receives.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_EncourageGuildBossFight(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.EncourageGuildBossFight(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// TryGetGuildBossRankReward takes no parameters. Success or failure is not reported to Lua
        /// through a return value, since the entry returns 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_TryGetGuildBossRankReward(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.TryGetGuildBossRankReward(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// SaveMyTechBonus takes zero arguments and returns zero results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_SaveMyTechBonus(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveMyTechBonus(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// manager:LearnNewGuildTech(300, "path") reads 300 from slot 2 as the template ID and the
        /// text in slot 3 as the result path. A number given as the path is converted to its text.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_LearnNewGuildTech(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    int _templateID = LuaAPI.xlua_tointeger(L, 2);
                    string _resultPath = LuaAPI.lua_tostring(L, 3);
                    
                    // The template ID and path are passed in the order they were read.
                    gen_to_be_invoked.LearnNewGuildTech( _templateID, _resultPath );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// InitEventListener takes no arguments. Every call reaches the C# method, so calling it
        /// twice from Lua runs it twice.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_InitEventListener(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitEventListener(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// SaveGuildCommonData, like the Load entry below, takes no parameters from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_SaveGuildCommonData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveGuildCommonData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// LoadGuildCommonData takes no source argument; the FromServer variant below is the one
        /// that receives JSON.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_LoadGuildCommonData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadGuildCommonData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Takes the server payload as a LitJson JsonData object at slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_LoadGuildCommonDataFromServer(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    // GetObject converts slot 2 toward JsonData, and the cast checks the result.
                    // An object of another type makes the cast throw, which the catch reports as a
                    // Lua error, and a null result is passed on as null.
                    LitJson.JsonData _jd = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    // The JsonData is handed over as read; its contents are not inspected in this
                    // entry.
                    gen_to_be_invoked.LoadGuildCommonDataFromServer( _jd );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// Has the same shape as LoadGuildCommonDataFromServer: one JsonData at slot 2, read by
        /// GetObject and a cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_LoadGuildBossRewardDataFromServer(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                    LitJson.JsonData _jd = (LitJson.JsonData)translator.GetObject(L, 2, typeof(LitJson.JsonData));
                    
                    gen_to_be_invoked.LoadGuildBossRewardDataFromServer( _jd );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// SaveGuildBossRewardData forwards with no arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_SaveGuildBossRewardData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.SaveGuildBossRewardData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// LoadGuildBossRewardData is the parameterless counterpart to the Save entry above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_LoadGuildBossRewardData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.LoadGuildBossRewardData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// PrepareLocalData takes no arguments and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_PrepareLocalData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.PrepareLocalData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// EndGuildBossFight receives no boss template ID, unlike StartGuildBossFight.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_EndGuildBossFight(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.EndGuildBossFight(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// GetAttendReward pushes no value, so this call does not hand a reward to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_GetAttendReward(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.GetAttendReward(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// RefreshGuildBossReward takes no arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_RefreshGuildBossReward(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.RefreshGuildBossReward(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// ResetGuildBossReward forwards with no arguments. Its exceptions are reported the same
        /// way as in every other entry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_ResetGuildBossReward(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.ResetGuildBossReward(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        /// <summary>
        /// InitNewHeroData is the last method entry, the 49th counted in BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_InitNewHeroData(RealStatePtr L)
        {
		    try {
			{
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.InitNewHeroData(  );
                    
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        
        
        /// <summary>
        /// Pushes through the translator's general Push rather than a direct integer push. The
        /// setter reads the value as ObscuredInt, so Lua gets whatever form the translator gives
        /// that type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_MyGuildGoldNumber(RealStatePtr L)
        {
		    // Unlike the method entries, the getters have no inner block; the try spans both the
		    // lookup and the push.
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // Reads the property on every call, so Lua sees its value at that moment rather
                // than one captured at registration.
                translator.Push(L, gen_to_be_invoked.MyGuildGoldNumber);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            // Reached only after a successful push, so the count of 1 matches the one value left
            // on the stack.
            return 1;
        }
        
        /// <summary>
        /// Pushes whatever CurSelectGuildBoss holds at read time; nothing is cached in this entry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_CurSelectGuildBoss(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurSelectGuildBoss);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// MyCurrentGuildStatus is pushed through the general Push, the same path the other
        /// object-typed properties use.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_MyCurrentGuildStatus(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MyCurrentGuildStatus);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// Pushes the CurShowDataList property itself. Its setter takes a List of GuildShowData.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_CurShowDataList(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurShowDataList);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// donatingInfo is read by its lowercase member name. The setter stores a
        /// GuildCommonSettingObscured.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_donatingInfo(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.donatingInfo);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// The only getter that uses xlua_pushinteger, so Lua receives a plain integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_SendingGeniusFragID(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SendingGeniusFragID);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// LearningTech is pushed through the general Push. Its setter expects a GuildTechItemData.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_LearningTech(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LearningTech);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// The only getter that uses lua_pushboolean, so Lua receives true or false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_IsGuildBossRankPrizeReceived(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsGuildBossRankPrizeReceived);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// Pushes AllGuildBossInfoList. The setter assigns a List of GuildBossInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_AllGuildBossInfoList(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AllGuildBossInfoList);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// Pushes BossTotalDamagePrizeRecordList, whose setter takes a List of bool.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_BossTotalDamagePrizeRecordList(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BossTotalDamagePrizeRecordList);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// Has the same shape as the total-damage list getter above: one push and one returned
        /// value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_BossKillPrizeRecordList(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BossKillPrizeRecordList);
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        /// <summary>
        /// FightDamageCount goes through the general Push, like MyGuildGoldNumber, whose setter
        /// also reads ObscuredInt.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_get_FightDamageCount(RealStatePtr L)
        {
		    try {
				    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FightDamageCount);
            } catch(System.Exception gen_e) {
            // Getter errors are raised the same way as method errors, and the return 1 below is
            // skipped.
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return 1;
        }
        
        
        /// <summary>
        /// manager.MyGuildGoldNumber = 250 lands here with 250 at slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_MyGuildGoldNumber(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // translator.Get reads slot 2 as ObscuredInt into a local, which is then assigned
                // to the property.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MyGuildGoldNumber = gen_value;
            } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            // Setters return 0, because an assignment in Lua expects no values back.
            return 0;
        }
        
        /// <summary>
        /// Assigns the selected boss from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_CurSelectGuildBoss(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // Reads with GetObject and the target type, then casts. A GuildBossInfo is stored
                // and a null result is stored as null. An object of another type makes the cast
                // throw into the catch before the assignment, so the old value stays.
                gen_to_be_invoked.CurSelectGuildBoss = (IxdeZo.Data.GuildBossInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildBossInfo));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_MyCurrentGuildStatus(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // Uses the same GetObject-and-cast pattern. If the cast throws,
                // MyCurrentGuildStatus keeps its previous value.
                gen_to_be_invoked.MyCurrentGuildStatus = (IxdeZo.Data.GuildStatusInfo)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildStatusInfo));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_CurShowDataList(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // Replaces the property with the list from slot 2 as a whole; nothing from the
                // previous list is merged in here.
                gen_to_be_invoked.CurShowDataList = (System.Collections.Generic.List<IxdeZo.Data.GuildShowData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GuildShowData>));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_donatingInfo(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // A GuildCommonSettingObscured from slot 2 replaces donatingInfo. A value of the
                // wrong type leaves the old one in place.
                gen_to_be_invoked.donatingInfo = (IxdeZo.Data.GuildCommonSettingObscured)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildCommonSettingObscured));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores an int read from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_SendingGeniusFragID(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // xlua_tointeger pairs with the xlua_pushinteger in the getter, so an int written
                // here reads back unchanged.
                gen_to_be_invoked.SendingGeniusFragID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_LearningTech(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // LearningTech takes a GuildTechItemData. On a failed cast the property is not
                // assigned.
                gen_to_be_invoked.LearningTech = (IxdeZo.Data.GuildTechItemData)translator.GetObject(L, 2, typeof(IxdeZo.Data.GuildTechItemData));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_IsGuildBossRankPrizeReceived(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua's truth rules: only nil and false give false. So
                // manager.IsGuildBossRankPrizeReceived = 0 stores true.
                gen_to_be_invoked.IsGuildBossRankPrizeReceived = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_AllGuildBossInfoList(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // Replaces AllGuildBossInfoList with the List of GuildBossInfo from slot 2.
                gen_to_be_invoked.AllGuildBossInfoList = (System.Collections.Generic.List<IxdeZo.Data.GuildBossInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<IxdeZo.Data.GuildBossInfo>));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_BossTotalDamagePrizeRecordList(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // Replaces the whole bool list. The kill-prize list below is set the same way,
                // through a separate entry.
                gen_to_be_invoked.BossTotalDamagePrizeRecordList = (System.Collections.Generic.List<bool>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<bool>));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_BossKillPrizeRecordList(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // Assigning here does not touch BossTotalDamagePrizeRecordList; the two lists are
                // set by separate entries.
                gen_to_be_invoked.BossKillPrizeRecordList = (System.Collections.Generic.List<bool>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<bool>));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Follows the same ObscuredInt path as the MyGuildGoldNumber setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __Lua_set_FightDamageCount(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IxdeZo.Data.GuildDataManager gen_to_be_invoked = (IxdeZo.Data.GuildDataManager)translator.FastGetCSObj(L, 1);
                // Reads into an ObscuredInt local first, so the property is assigned only after
                // the read succeeds.
                CodeStage.AntiCheat.ObscuredTypes.ObscuredInt gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.FightDamageCount = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // No values are pushed, as with every setter.
            return 0;
        }
    }
}
