/*
 * Registers, for each xLua LuaEnv created after this class's static constructor has run, a table
 * that pairs C# types with the methods that build their Lua bindings. The static constructor hands
 * one callback to LuaEnv.AddIniter, and xLua invokes that callback while an environment is being
 * set up, passing the environment and its object translator. Inside the callback, each
 * DelayWrapLoader call stores a type together with its wrap class's __Register method without
 * running it. The binding for a type is therefore built only when Lua code first needs that type.
 * The entries cover UI pages and widgets, data managers, role components, two UnityEngine types
 * and a Hashtable, and the class itself keeps no state beyond what each translator stores.
 */
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The class declares no fields, properties or ordinary methods. Its only effect comes from the
    /// static constructor below, so creating an instance does nothing except trigger that
    /// constructor the first time.
    /// </summary>
    public class XLua_Gen_Initer_Register__
    {
        /// <summary>
        /// C# runs a static constructor at most once per application domain, before the first
        /// instance is created or a static member is used. The callback is therefore added to
        /// LuaEnv's initializer list only once, however many parts of the program touch this class.
        /// If anything in it throws, the type is left unusable and later accesses raise
        /// TypeInitializationException. A LuaEnv constructed before this constructor runs never
        /// receives these loaders, so the order between the two matters.
        /// </summary>
        static XLua_Gen_Initer_Register__()
        {
            // xLua keeps this lambda and calls it once per LuaEnv during that environment's setup,
            // with that environment and its ObjectTranslator. The luaenv argument is not used
            // here. Every call writes into the translator it was given, so two environments each
            // get their own set of loader entries instead of sharing one.
            XLua.LuaEnv.AddIniter((luaenv, translator) =>
            {
                //Wellavia.DragModel
                translator.DelayWrapLoader(typeof(Wellavia.DragModel), WellaviaDragModelWrap.__Register);






                // DelayWrapLoader does not call __Register at this point. It stores the method
                // against the type so the translator can invoke it the first time it needs that
                // type's binding, such as when Lua first reads the type or receives one of its
                // objects. Each __Register must fit the loader delegate the translator expects,
                // which takes the Lua state pointer. A wrap class without such a method makes this
                // line fail to compile.
                translator.DelayWrapLoader(typeof(FensaVel.ResourcesGetHelper), FensaVelResourcesGetHelperWrap.__Register);
                // Entries are keyed by an exact Type object. Listing one type therefore creates no
                // loader for any other type related to it, and each type that should get a wrapper
                // from this list needs its own line.
                translator.DelayWrapLoader(typeof(FensaVel.UI.BaseSecondPage), FensaVelUIBaseSecondPageWrap.__Register);
                translator.DelayWrapLoader(typeof(FensaVel.UI.LuaActivitySecondPage), FensaVelUILuaActivitySecondPageWrap.__Register);
                // Order within the list carries no dependency, because registration only stores
                // pairs and each loader runs on demand. GridLoopScrollView being listed before
                // LoopScrollView has no effect on which binding is built first, or whether either
                // is built at all.
                translator.DelayWrapLoader(typeof(FensaVel.UI.GridLoopScrollView), FensaVelUIGridLoopScrollViewWrap.__Register);
                translator.DelayWrapLoader(typeof(FensaVel.UI.LoopItemData), FensaVelUILoopItemDataWrap.__Register);
                translator.DelayWrapLoader(typeof(FensaVel.UI.LoopItemObject), FensaVelUILoopItemObjectWrap.__Register);
                translator.DelayWrapLoader(typeof(FensaVel.UI.LoopScrollView), FensaVelUILoopScrollViewWrap.__Register);
                translator.DelayWrapLoader(typeof(FensaVel.UI.UIAdjust), FensaVelUIUIAdjustWrap.__Register);
                translator.DelayWrapLoader(typeof(FensaVel.UI.MMUIHelper), FensaVelUIMMUIHelperWrap.__Register);
                translator.DelayWrapLoader(typeof(FensaVel.UI.MMUIManager), FensaVelUIMMUIManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(FensaVel.UI.MMUIWindowInfo), FensaVelUIMMUIWindowInfoWrap.__Register);
                // Types from several namespaces are mixed in one list. The namespace matters only
                // for resolving the typeof argument and for choosing the wrap class name, not for
                // how the translator stores the entry.
                translator.DelayWrapLoader(typeof(IxdeZo.AntiCheat.AntiCheatManager), IxdeZoAntiCheatAntiCheatManagerWrap.__Register);
                // Wrap class names follow the full type name with its dots removed and Wrap
                // appended, so IxdeZo.Data.AdvEventManager becomes IxdeZoDataAdvEventManagerWrap.
                // Renaming or moving a type keeps this pattern only if the typeof argument and the
                // wrap class name are changed together.
                translator.DelayWrapLoader(typeof(IxdeZo.Data.AdvEventManager), IxdeZoDataAdvEventManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.AdvRewardManager), IxdeZoDataAdvRewardManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.AdventureManager), IxdeZoDataAdventureManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.AdventureMap), IxdeZoDataAdventureMapWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.AdventureUtil), IxdeZoDataAdventureUtilWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.TotemInfo), IxdeZoDataTotemInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.TotemManager), IxdeZoDataTotemManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.AnnouncementManager), IxdeZoDataAnnouncementManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.ArtifactManager), IxdeZoDataArtifactManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.ChatRoomStatus), IxdeZoDataChatRoomStatusWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.ChatLineTypeEnum), IxdeZoDataChatLineTypeEnumWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.ChatRoomDataManager), IxdeZoDataChatRoomDataManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.BaseActivityInfo), IxdeZoDataBaseActivityInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.DamageAccount), IxdeZoDataDamageAccountWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.DevelopFundManager), IxdeZoDataDevelopFundManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EDActivityManager), IxdeZoDataEDActivityManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PetActivityManager), IxdeZoDataPetActivityManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.HappySevenDayManager), IxdeZoDataHappySevenDayManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.TimeLimitedGiftManager), IxdeZoDataTimeLimitedGiftManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.TurnPlateManager), IxdeZoDataTurnPlateManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.WeeklyActivityInfo), IxdeZoDataWeeklyActivityInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.WeeklyActivityManager), IxdeZoDataWeeklyActivityManagerWrap.__Register);
                // Nothing in registration checks that the __Register beside a type belongs to that
                // type's wrap class. Pairing a type with another type's method still compiles,
                // because the delegate shapes match. The mismatch would only show when Lua first
                // uses the type, since the loader runs lazily.
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EDStageChestManager), IxdeZoDataEDStageChestManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EquipPos), IxdeZoDataEquipPosWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EquipColor), IxdeZoDataEquipColorWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MatchedHeroType), IxdeZoDataMatchedHeroTypeWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EquipInfo), IxdeZoDataEquipInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MakeEquipDataInfo), IxdeZoDataMakeEquipDataInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MakeEquipInfo), IxdeZoDataMakeEquipInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EquipManager), IxdeZoDataEquipManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.RefineInfo), IxdeZoDataRefineInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EquipRefineManager), IxdeZoDataEquipRefineManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.FashionPos), IxdeZoDataFashionPosWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.FashionInfo), IxdeZoDataFashionInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.FashionManager), IxdeZoDataFashionManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.ReceiveState), IxdeZoDataReceiveStateWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.FriendInfo), IxdeZoDataFriendInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.FriendRequestInfo), IxdeZoDataFriendRequestInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.FriendsManager), IxdeZoDataFriendsManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.GameCountManager), IxdeZoDataGameCountManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.GameStatisticsData), IxdeZoDataGameStatisticsDataWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.GuildDataManager), IxdeZoDataGuildDataManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.GuildTaskManager), IxdeZoDataGuildTaskManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.FightPowerAccountManager), IxdeZoDataFightPowerAccountManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.GeniusInfo), IxdeZoDataGeniusInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.GeniusManager), IxdeZoDataGeniusManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.HeroType), IxdeZoDataHeroTypeWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.HeroInfo), IxdeZoDataHeroInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.HeroManager), IxdeZoDataHeroManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.SkillType), IxdeZoDataSkillTypeWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.SkillInfo), IxdeZoDataSkillInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.SkillManager), IxdeZoDataSkillManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.InvadeDataManager), IxdeZoDataInvadeDataManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.ItemInfo), IxdeZoDataItemInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.ItemManager), IxdeZoDataItemManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.CommonJewelInfo), IxdeZoDataCommonJewelInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.JewelEffectType), IxdeZoDataJewelEffectTypeWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.JewelType), IxdeZoDataJewelTypeWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.JewelBaseInfo), IxdeZoDataJewelBaseInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.JewelDropInfo), IxdeZoDataJewelDropInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.JewelDropManager), IxdeZoDataJewelDropManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.JewelManager), IxdeZoDataJewelManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.JewelSkillInfo), IxdeZoDataJewelSkillInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.SuperJewelInfo), IxdeZoDataSuperJewelInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PetDrawingManager), IxdeZoDataPetDrawingManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PetDropManager), IxdeZoDataPetDropManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PetInfo), IxdeZoDataPetInfoWrap.__Register);
                // Each line here runs synchronously inside the initializer for every new
                // environment, but it only stores one pair. The cost of setting up an environment
                // grows by a table insert per entry, not by building any binding.
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PetManager), IxdeZoDataPetManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PetStoreManager), IxdeZoDataPetStoreManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MailBoxManager), IxdeZoDataMailBoxManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MonsterInfo), IxdeZoDataMonsterInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MonsterManager), IxdeZoDataMonsterManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MonsterSkillManager), IxdeZoDataMonsterSkillManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.OffLineRewardManager), IxdeZoDataOffLineRewardManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.RandomNameManager), IxdeZoDataRandomNameManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PrivilegeType), IxdeZoDataPrivilegeTypeWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MonthCardManager), IxdeZoDataMonthCardManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PrivilegeManager), IxdeZoDataPrivilegeManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PurchaseActivityInfo), IxdeZoDataPurchaseActivityInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PurchaseActivityManager), IxdeZoDataPurchaseActivityManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PurchaseGoldManager), IxdeZoDataPurchaseGoldManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PurchaseManager), IxdeZoDataPurchaseManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.SDKPayMentManager), IxdeZoDataSDKPayMentManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PvpManager), IxdeZoDataPvpManagerWrap.__Register);
                // heroInfoGeniusItem has no namespace prefix. C# looks it up through the enclosing
                // namespaces XLua.CSObjectWrap and XLua, and then the global namespace, where the
                // using directives for UnityEngine and XLua also apply. If the name were found in
                // more than one of those imported namespaces at that last step, the typeof would
                // be ambiguous and compilation would stop.
                translator.DelayWrapLoader(typeof(heroInfoGeniusItem), heroInfoGeniusItemWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EDTotalRankManager), IxdeZoDataEDTotalRankManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.DailyDataManager), IxdeZoDataDailyDataManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.LocalDataManager), IxdeZoDataLocalDataManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.ServerDataManager), IxdeZoDataServerDataManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.SignUpManager), IxdeZoDataSignUpManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.DungeonInfo), IxdeZoDataDungeonInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.DungeonManager), IxdeZoDataDungeonManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.GuildBossInfo), IxdeZoDataGuildBossInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.StageInfo), IxdeZoDataStageInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.StageChestInfo), IxdeZoDataStageChestInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.StageManager), IxdeZoDataStageManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.StageStateManager), IxdeZoDataStageStateManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.WorldBossInfo), IxdeZoDataWorldBossInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.DressStoreManager), IxdeZoDataDressStoreManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.GeniusStoreManager), IxdeZoDataGeniusStoreManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.GuildStoreManager), IxdeZoDataGuildStoreManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.StoreManager), IxdeZoDataStoreManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.WorldStoreManager), IxdeZoDataWorldStoreManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EDDropManager), IxdeZoDataEDDropManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MagicCardManager), IxdeZoDataMagicCardManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.SecretStageManager), IxdeZoDataSecretStageManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.TeamSecretInfo), IxdeZoDataTeamSecretInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.UpgradeManager), IxdeZoDataUpgradeManagerWrap.__Register);
                // IxdeZo.User sits directly under IxdeZo rather than IxdeZo.Data, so its wrap
                // class name removes only one dot, giving IxdeZoUserWrap.
                translator.DelayWrapLoader(typeof(IxdeZo.User), IxdeZoUserWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.WorldBossManager), IxdeZoDataWorldBossManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.DataInterface.IRoleBehaviorData), IxdeZoDataInterfaceIRoleBehaviorDataWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.DataInterface.IRoleLogic), IxdeZoDataInterfaceIRoleLogicWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.DataInterface.IRoleManagerLogic), IxdeZoDataInterfaceIRoleManagerLogicWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.DataInterface.IUnitBehaviorData), IxdeZoDataInterfaceIUnitBehaviorDataWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.DataInterface.IUnitManagerLogic), IxdeZoDataInterfaceIUnitManagerLogicWrap.__Register);
                // Hero and Monster, like every other entry, get a loader only for the exact Type
                // named. An object whose runtime type is not itself listed gets no loader from
                // this list for that runtime type.
                translator.DelayWrapLoader(typeof(IxdeZo.Role.Hero), IxdeZoRoleHeroWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Role.Monster), IxdeZoRoleMonsterWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Role.PetCpt), IxdeZoRolePetCptWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Role.RoleCpt), IxdeZoRoleRoleCptWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Role.RoleFxCpt), IxdeZoRoleRoleFxCptWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Role.RoleManager), IxdeZoRoleRoleManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Stage.StageShell), IxdeZoStageStageShellWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.RoleDataManager), IxdeZoDataRoleDataManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Lua.LuaCallExtension), IxdeZoLuaLuaCallExtensionWrap.__Register);
                // UnityEngine.Component and UnityEngine.GameObject are written fully qualified
                // even though a using directive for UnityEngine is present. Either form names the
                // same Type, so the entry behaves the same.
                translator.DelayWrapLoader(typeof(UnityEngine.Component), UnityEngineComponentWrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.GameObject), UnityEngineGameObjectWrap.__Register);
                // The widget and tween types from here to TweenScale are named without a
                // namespace. The same lookup described for heroInfoGeniusItem applies to each of
                // them, and each is still keyed by its exact Type.
                translator.DelayWrapLoader(typeof(UIWidget), UIWidgetWrap.__Register);
                translator.DelayWrapLoader(typeof(UIButton), UIButtonWrap.__Register);
                translator.DelayWrapLoader(typeof(UITexture), UITextureWrap.__Register);
                translator.DelayWrapLoader(typeof(UIEventListener), UIEventListenerWrap.__Register);
                translator.DelayWrapLoader(typeof(UIPanel), UIPanelWrap.__Register);
                translator.DelayWrapLoader(typeof(UILabel), UILabelWrap.__Register);
                translator.DelayWrapLoader(typeof(UISprite), UISpriteWrap.__Register);
                translator.DelayWrapLoader(typeof(UIScrollView), UIScrollViewWrap.__Register);
                translator.DelayWrapLoader(typeof(SpringPanel), SpringPanelWrap.__Register);
                translator.DelayWrapLoader(typeof(TweenPosition), TweenPositionWrap.__Register);
                translator.DelayWrapLoader(typeof(TweenScale), TweenScaleWrap.__Register);
                // System.Collections.Hashtable needs its full name because the file has no using
                // directive for System.Collections. Its wrapper is loaded in the same lazy way as
                // the game types.
                translator.DelayWrapLoader(typeof(System.Collections.Hashtable), SystemCollectionsHashtableWrap.__Register);
                // ObscuredInt is fully qualified because no using directive covers
                // CodeStage.AntiCheat.ObscuredTypes. Its wrap class name keeps every segment by
                // the same dot-removal rule, giving
                // CodeStageAntiCheatObscuredTypesObscuredIntWrap.
                translator.DelayWrapLoader(typeof(CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), CodeStageAntiCheatObscuredTypesObscuredIntWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Lua.LuaWithMono), IxdeZoLuaLuaWithMonoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Lua.UILuaBehavior), IxdeZoLuaUILuaBehaviorWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.AccountManager), IxdeZoDataAccountManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.MessageManager), IxdeZoDataMessageManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.NewLogicManager), IxdeZoDataNewLogicManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.OfflineBonusInfo), IxdeZoDataOfflineBonusInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.OfflineBonusManager), IxdeZoDataOfflineBonusManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.PopupManager), IxdeZoDataPopupManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.ServerManager), IxdeZoServerManagerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.AchievementTaskInfo), IxdeZoDataAchievementTaskInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.BaseTaskInfo), IxdeZoDataBaseTaskInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.ChestTaskInfo), IxdeZoDataChestTaskInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.DailyTaskInfo), IxdeZoDataDailyTaskInfoWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.Data.EDTaskManager), IxdeZoDataEDTaskManagerWrap.__Register);
                // The page types from here to diamondPageUI mix fully qualified IxdeZo.UI names
                // with bare names. Bare names such as ActivityPowerRankPageUI follow the same
                // lookup rule, and their wrap class is simply the bare name with Wrap appended.
                translator.DelayWrapLoader(typeof(ActivityPowerRankPageUI), ActivityPowerRankPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(ActivityPvpDamageRankPageUI), ActivityPvpDamageRankPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.ChangeCodePageUI), IxdeZoUIChangeCodePageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(DailyDiamondPageUI), DailyDiamondPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(DevelopFundPageUI), DevelopFundPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(DiamondPlatePageUI), DiamondPlatePageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(DoublePageUI), DoublePageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.FirstBuyPageUI), IxdeZoUIFirstBuyPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.PetActivityPageUI), IxdeZoUIPetActivityPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(PlatePageUI), PlatePageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(PrivilegeGiftPageUI), PrivilegeGiftPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.RankPrizePageUI), IxdeZoUIRankPrizePageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(SevenDayPageUI), SevenDayPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.SingleActivityItemUI), IxdeZoUISingleActivityItemUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.TotalCostPageUI), IxdeZoUITotalCostPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(TotalLoginPageUI), TotalLoginPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(TotalPurchasePageUI), TotalPurchasePageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.WeeklyActivityPageUI), IxdeZoUIWeeklyActivityPageUIWrap.__Register);
                // diamondPageUI starts with a lowercase letter, and its wrap class keeps that
                // casing exactly as diamondPageUIWrap. C# names are case-sensitive, so changing
                // the case of either half breaks the reference.
                translator.DelayWrapLoader(typeof(diamondPageUI), diamondPageUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AdvBusinessPopupUI), IxdeZoUIAdvBusinessPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AdvChangePetItemUI), IxdeZoUIAdvChangePetItemUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AdvChangePetPopupUI), IxdeZoUIAdvChangePetPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AdvCheckTotemPopupUI), IxdeZoUIAdvCheckTotemPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AdvEventBtnUI), IxdeZoUIAdvEventBtnUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AdvFightModel), IxdeZoUIAdvFightModelWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AdvFightPopupUI), IxdeZoUIAdvFightPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AdvTenRewardPopupUI), IxdeZoUIAdvTenRewardPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AdventureWindowUI), IxdeZoUIAdventureWindowUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.DiceAniController), IxdeZoUIDiceAniControllerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.DragonWishPopup), IxdeZoUIDragonWishPopupWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.MapMoveController), IxdeZoUIMapMoveControllerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.QuestionPopupUI), IxdeZoUIQuestionPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.SingleDiceAni), IxdeZoUISingleDiceAniWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.SpecialDiceUI), IxdeZoUISpecialDiceUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.StepGridController), IxdeZoUIStepGridControllerWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.StepMaps), IxdeZoUIStepMapsWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.TenDiceAni), IxdeZoUITenDiceAniWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.TotemItemUI), IxdeZoUITotemItemUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.TotemPetUI), IxdeZoUITotemPetUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.TotemPopupUI), IxdeZoUITotemPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.UIStepGrid), IxdeZoUIUIStepGridWrap.__Register);
                translator.DelayWrapLoader(typeof(AttributeUIUtil), AttributeUIUtilWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.CastleWindowUI), IxdeZoUICastleWindowUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AllAnnouncePage), IxdeZoUIAllAnnouncePageWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.LoginWindowUI), IxdeZoUILoginWindowUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.EquipUIUtil), IxdeZoUIEquipUIUtilWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.GuildBossLootPopupUI), IxdeZoUIGuildBossLootPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.GuildBossRankPrizeLine), IxdeZoUIGuildBossRankPrizeLineWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.HeroUIUtil), IxdeZoUIHeroUIUtilWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.ItemUIUtil), IxdeZoUIItemUIUtilWrap.__Register);
                translator.DelayWrapLoader(typeof(AccountPetHeadHelper), AccountPetHeadHelperWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.SettingPopupUI), IxdeZoUISettingPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AchieveTaskItem), IxdeZoUIAchieveTaskItemWrap.__Register);
                // TaskItemData is nested inside AchieveTaskItem, and typeof reaches a nested type
                // through the dotted path. The entry two lines below registers a different nested
                // type with the same simple name under DailyTaskItem. They are distinct Type
                // objects, so both entries are needed. Their wrap classes stay apart only because
                // each wrap class name includes the enclosing type's name.
                translator.DelayWrapLoader(typeof(IxdeZo.UI.AchieveTaskItem.TaskItemData), IxdeZoUIAchieveTaskItemTaskItemDataWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.ChestItemUI), IxdeZoUIChestItemUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.DailyTaskItem), IxdeZoUIDailyTaskItemWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.DailyTaskItem.TaskItemData), IxdeZoUIDailyTaskItemTaskItemDataWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.DailyTaskPageUI), IxdeZoUIDailyTaskPageUIWrap.__Register);
                // btnChestUI is another bare, lowercase-initial name. It resolves through the same
                // lookup, and its wrap class keeps the exact casing as btnChestUIWrap.
                translator.DelayWrapLoader(typeof(btnChestUI), btnChestUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.WorldBossAttendRewardPopupUI), IxdeZoUIWorldBossAttendRewardPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.WorldBossDamagePopupUI), IxdeZoUIWorldBossDamagePopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.WorldBossKillRewardColumnUI), IxdeZoUIWorldBossKillRewardColumnUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.WorldBossLootPopupUI), IxdeZoUIWorldBossLootPopupUIWrap.__Register);
                translator.DelayWrapLoader(typeof(IxdeZo.UI.WorldBossRankPrizeLineUI), IxdeZoUIWorldBossRankPrizeLineUIWrap.__Register);
                // This is the last entry. Once the lambda returns, the environment's translator
                // holds every pair in the list, and later use from Lua triggers the matching
                // __Register the first time it is needed. A type that should get a wrapper from
                // this list needs a new line inside this lambda, before its closing brace.
                translator.DelayWrapLoader(typeof(IxdeZo.UI.WorldBossWindowUI), IxdeZoUIWorldBossWindowUIWrap.__Register);
            });
        }
    }
}
