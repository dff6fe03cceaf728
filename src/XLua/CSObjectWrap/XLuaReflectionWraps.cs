// The wrappers the register file names that were not generated with the others: each binds its
// type through the Lua runtime's reflection path, as a type without a wrapper is bound.
namespace XLua.CSObjectWrap
{
    using XLua;

    /// <summary>
    /// Every class in this namespace holds one static __Register and no fields. So no wrapper keeps
    /// state between calls, and none reads anything another wrapper sets.
    /// </summary>
    public class WellaviaDragModelWrap
    {
        /// <summary>
        /// The method is static, so a caller needs no instance of the wrapper. It returns void, so
        /// its only effect is what Utils.ReflectionRegister does with the pointer L, which is
        /// handed on unchanged.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // typeof is resolved at compile time. If Wellavia.DragModel is renamed, moved or
            // deleted, this line fails to build instead of failing when __Register runs.
            Utils.ReflectionRegister(typeof(Wellavia.DragModel), L);
        }
    }

    /// <summary>
    /// A wrapper's name is the bound type's full name with the dots removed and "Wrap" appended:
    /// FensaVel.ResourcesGetHelper becomes FensaVelResourcesGetHelperWrap. The register file names
    /// these classes, so a new or renamed wrapper must match the name it uses there.
    /// </summary>
    public class FensaVelResourcesGetHelperWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // The arguments go in the same order in each wrapper: the Type first, then L. A new
            // wrapper can copy this line and change only the type inside typeof.
            Utils.ReflectionRegister(typeof(FensaVel.ResourcesGetHelper), L);
        }
    }

    /// <summary>
    /// A sub-namespace joins the chain with no separator. FensaVel.UI.BaseSecondPage gives FensaVel
    /// + UI + BaseSecondPage + Wrap.
    /// </summary>
    public class FensaVelUIBaseSecondPageWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // Only the Type object is passed, never an instance. Registering therefore needs no
            // live BaseSecondPage object, and no constructor of it runs on this line.
            Utils.ReflectionRegister(typeof(FensaVel.UI.BaseSecondPage), L);
        }
    }

    public class FensaVelUILuaActivitySecondPageWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // LuaActivitySecondPage is passed in its own call, separate from BaseSecondPage above.
            // Each type listed in this file gets its own wrapper and its own ReflectionRegister
            // call.
            Utils.ReflectionRegister(typeof(FensaVel.UI.LuaActivitySecondPage), L);
        }
    }

    public class FensaVelUIGridLoopScrollViewWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // The call is the method's only statement, and nothing around it catches exceptions.
            // An exception thrown inside Utils.ReflectionRegister therefore passes straight out of
            // __Register to whoever called it.
            Utils.ReflectionRegister(typeof(FensaVel.UI.GridLoopScrollView), L);
        }
    }

    public class FensaVelUILoopItemDataWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // The type is written with its full namespace path. It resolves to
            // FensaVel.UI.LoopItemData wherever other types named LoopItemData might exist.
            Utils.ReflectionRegister(typeof(FensaVel.UI.LoopItemData), L);
        }
    }

    public class FensaVelUILoopItemObjectWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(FensaVel.UI.LoopItemObject), L);
        }
    }

    public class FensaVelUILoopScrollViewWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(FensaVel.UI.LoopScrollView), L);
        }
    }

    /// <summary>
    /// The namespace part and the type name can repeat letters: FensaVel.UI.UIAdjust flattens to
    /// FensaVelUIUIAdjustWrap, with UI twice. The doubled letters are expected, not a typo to tidy.
    /// </summary>
    public class FensaVelUIUIAdjustWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(FensaVel.UI.UIAdjust), L);
        }
    }

    public class FensaVelUIMMUIHelperWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // FensaVel.UI.MMUIHelper flattens to FensaVelUIMMUIHelperWrap. The UI of the namespace
            // runs straight into the type's own capital letters.
            Utils.ReflectionRegister(typeof(FensaVel.UI.MMUIHelper), L);
        }
    }

    public class FensaVelUIMMUIManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(FensaVel.UI.MMUIManager), L);
        }
    }

    public class FensaVelUIMMUIWindowInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(FensaVel.UI.MMUIWindowInfo), L);
        }
    }

    /// <summary>
    /// Types under IxdeZo.Data take the prefix IxdeZoData. For example, IxdeZo.Data.AdvEventManager
    /// gives IxdeZoDataAdvEventManagerWrap.
    /// </summary>
    public class IxdeZoDataAdvEventManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.AdvEventManager), L);
        }
    }

    public class IxdeZoDataAdvRewardManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.AdvRewardManager), L);
        }
    }

    public class IxdeZoDataAdventureManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // If AdventureManager were made inaccessible from XLua.CSObjectWrap, this typeof would
            // stop compiling. This holds for every type bound in the file; each must stay visible
            // from this namespace.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.AdventureManager), L);
        }
    }

    public class IxdeZoDataAdventureMapWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.AdventureMap), L);
        }
    }

    public class IxdeZoDataAdventureUtilWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // typeof accepts static classes, abstract classes, interfaces, structs and enums
            // alike. The same one-line form serves whatever kind of type this is.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.AdventureUtil), L);
        }
    }

    public class IxdeZoDataTotemInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.TotemInfo), L);
        }
    }

    public class IxdeZoDataTotemManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // Each wrapper body differs from the others only in the type inside typeof. A change
            // to how binding works belongs in Utils.ReflectionRegister, not in these classes.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.TotemManager), L);
        }
    }

    public class IxdeZoDataAnnouncementManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.AnnouncementManager), L);
        }
    }

    public class IxdeZoDataArtifactManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.ArtifactManager), L);
        }
    }

    public class IxdeZoDataChatRoomDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.ChatRoomDataManager), L);
        }
    }

    public class IxdeZoDataBaseActivityInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // The Type passed is exactly BaseActivityInfo, not any type derived from it. A
            // subclass needs its own wrapper and call to be passed here.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.BaseActivityInfo), L);
        }
    }

    public class IxdeZoDataEDActivityManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.EDActivityManager), L);
        }
    }

    /// <summary>
    /// IxdeZo.Data.HappySevenDayManager flattens to IxdeZoDataHappySevenDayManagerWrap. The
    /// digits-free type name carries over unchanged after the prefix.
    /// </summary>
    public class IxdeZoDataHappySevenDayManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.HappySevenDayManager), L);
        }
    }

    public class IxdeZoDataTimeLimitedGiftManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.TimeLimitedGiftManager), L);
        }
    }

    public class IxdeZoDataTurnPlateManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.TurnPlateManager), L);
        }
    }

    public class IxdeZoDataEDStageChestManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.EDStageChestManager), L);
        }
    }

    public class IxdeZoDataEquipInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // Renaming EquipInfo inside IxdeZo.Data changes both the typeof argument and the
            // expected wrapper name. The result would be IxdeZoDataNewNameWrap, and the register
            // file's entry must change with it.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.EquipInfo), L);
        }
    }

    public class IxdeZoDataRefineInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.RefineInfo), L);
        }
    }

    public class IxdeZoDataFriendInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // FriendInfo and FriendRequestInfo, below, are bound by two separate wrappers. Passing
            // one type does not pass the other on this line.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.FriendInfo), L);
        }
    }

    public class IxdeZoDataFriendRequestInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.FriendRequestInfo), L);
        }
    }

    public class IxdeZoDataGeniusInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Data.GeniusInfo here and heroInfoGeniusItem further down are different types.
            // One is namespace-qualified and the other is written bare.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.GeniusInfo), L);
        }
    }

    public class IxdeZoDataSkillInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.SkillInfo), L);
        }
    }

    public class IxdeZoDataSkillManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.SkillManager), L);
        }
    }

    public class IxdeZoDataInvadeDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.InvadeDataManager), L);
        }
    }

    public class IxdeZoDataCommonJewelInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.CommonJewelInfo), L);
        }
    }

    /// <summary>
    /// JewelType is bound the same way as the classes around it. This method body does not change
    /// with what kind of type it names.
    /// </summary>
    public class IxdeZoDataJewelTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.JewelType), L);
        }
    }

    public class IxdeZoDataSuperJewelInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.SuperJewelInfo), L);
        }
    }

    public class IxdeZoDataPetDrawingManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PetDrawingManager), L);
        }
    }

    public class IxdeZoDataPetDropManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PetDropManager), L);
        }
    }

    public class IxdeZoDataPetInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // PetInfo is written with its full path, IxdeZo.Data.PetInfo. A type named PetInfo
            // elsewhere cannot be picked up by mistake.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PetInfo), L);
        }
    }

    public class IxdeZoDataPetManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PetManager), L);
        }
    }

    public class IxdeZoDataPetStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PetStoreManager), L);
        }
    }

    public class IxdeZoDataMonsterInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.MonsterInfo), L);
        }
    }

    public class IxdeZoDataMonsterManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.MonsterManager), L);
        }
    }

    public class IxdeZoDataMonsterSkillManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.MonsterSkillManager), L);
        }
    }

    public class IxdeZoDataOffLineRewardManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Data.OffLineRewardManager keeps its capital L in the flattened name
            // IxdeZoDataOffLineRewardManagerWrap. Further down, IxdeZo.Data.OfflineBonusManager
            // keeps its lowercase l. The casing is copied as it stands.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.OffLineRewardManager), L);
        }
    }

    public class IxdeZoDataRandomNameManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.RandomNameManager), L);
        }
    }

    public class IxdeZoDataPrivilegeTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // PrivilegeType gives IxdeZoDataPrivilegeTypeWrap. The wrapper name is derived from
            // the type's path and not from what kind of type it is.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PrivilegeType), L);
        }
    }

    public class IxdeZoDataMonthCardManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.MonthCardManager), L);
        }
    }

    public class IxdeZoDataPurchaseActivityManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PurchaseActivityManager), L);
        }
    }

    public class IxdeZoDataPurchaseGoldManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PurchaseGoldManager), L);
        }
    }

    public class IxdeZoDataPurchaseManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PurchaseManager), L);
        }
    }

    public class IxdeZoDataSDKPayMentManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Data.SDKPayMentManager flattens to IxdeZoDataSDKPayMentManagerWrap. The
            // capitals are copied exactly, so a search for the wrapper must use the same casing.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.SDKPayMentManager), L);
        }
    }

    public class IxdeZoDataPvpManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PvpManager), L);
        }
    }

    /// <summary>
    /// heroInfoGeniusItem has no namespace, so its wrapper name is just the type name plus "Wrap".
    /// Its lowercase first letter carries into heroInfoGeniusItemWrap.
    /// </summary>
    public class heroInfoGeniusItemWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // Unqualified names follow C# lookup. A type named heroInfoGeniusItem in
            // XLua.CSObjectWrap, or brought in from XLua by the using directive inside this
            // namespace, is chosen before a global one.
            Utils.ReflectionRegister(typeof(heroInfoGeniusItem), L);
        }
    }

    public class IxdeZoDataEDTotalRankManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Data.EDTotalRankManager flattens to IxdeZoDataEDTotalRankManagerWrap. The ED
            // letters of the type name follow the prefix directly.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.EDTotalRankManager), L);
        }
    }

    public class IxdeZoDataDailyDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.DailyDataManager), L);
        }
    }

    public class IxdeZoDataServerDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.ServerDataManager), L);
        }
    }

    public class IxdeZoDataSignUpManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.SignUpManager), L);
        }
    }

    public class IxdeZoDataDungeonInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // DungeonInfo and DungeonManager, below, are passed in separate calls. Each gets its
            // own Type object from its own typeof.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.DungeonInfo), L);
        }
    }

    public class IxdeZoDataDungeonManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.DungeonManager), L);
        }
    }

    public class IxdeZoDataStageInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.StageInfo), L);
        }
    }

    public class IxdeZoDataStageChestInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Data.StageChestInfo and IxdeZo.Data.EDStageChestManager are different types
            // with different wrappers. The flattened names IxdeZoDataStageChestInfoWrap and
            // IxdeZoDataEDStageChestManagerWrap do not clash.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.StageChestInfo), L);
        }
    }

    public class IxdeZoDataStageManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.StageManager), L);
        }
    }

    public class IxdeZoDataStageStateManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.StageStateManager), L);
        }
    }

    public class IxdeZoDataDressStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.DressStoreManager), L);
        }
    }

    public class IxdeZoDataGuildStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.GuildStoreManager), L);
        }
    }

    public class IxdeZoDataStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // StoreManager gives IxdeZoDataStoreManagerWrap. DressStoreManager, GuildStoreManager
            // and WorldStoreManager each flatten to a longer, distinct name.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.StoreManager), L);
        }
    }

    public class IxdeZoDataWorldStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.WorldStoreManager), L);
        }
    }

    public class IxdeZoDataEDDropManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.EDDropManager), L);
        }
    }

    public class IxdeZoDataSecretStageManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.SecretStageManager), L);
        }
    }

    public class IxdeZoDataTeamSecretInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Data.TeamSecretInfo flattens to IxdeZoDataTeamSecretInfoWrap. The prefix
            // stays the same for every type in IxdeZo.Data.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.TeamSecretInfo), L);
        }
    }

    public class IxdeZoDataUpgradeManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.UpgradeManager), L);
        }
    }

    public class IxdeZoDataWorldBossManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.WorldBossManager), L);
        }
    }

    /// <summary>
    /// Here the namespace itself is DataInterface, so IxdeZo.DataInterface.IRoleManagerLogic gives
    /// IxdeZoDataInterfaceIRoleManagerLogicWrap. Dropping dots can make two paths collide:
    /// IxdeZo.Data.InterfaceIRoleManagerLogic would flatten to the same wrapper name.
    /// </summary>
    public class IxdeZoDataInterfaceIRoleManagerLogicWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // typeof of an interface is legal C# and yields that interface's Type. The call shape
            // does not change for it.
            Utils.ReflectionRegister(typeof(IxdeZo.DataInterface.IRoleManagerLogic), L);
        }
    }

    public class IxdeZoRoleHeroWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // Types in IxdeZo.Role take the prefix IxdeZoRole, so IxdeZo.Role.Hero gives
            // IxdeZoRoleHeroWrap.
            Utils.ReflectionRegister(typeof(IxdeZo.Role.Hero), L);
        }
    }

    public class IxdeZoRoleMonsterWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Role.Monster), L);
        }
    }

    public class IxdeZoRolePetCptWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Role.PetCpt), L);
        }
    }

    public class IxdeZoRoleRoleCptWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Role.RoleCpt flattens to IxdeZoRoleRoleCptWrap, with Role twice: once from
            // the namespace and once from the type name.
            Utils.ReflectionRegister(typeof(IxdeZo.Role.RoleCpt), L);
        }
    }

    public class IxdeZoRoleRoleFxCptWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Role.RoleFxCpt), L);
        }
    }

    public class IxdeZoRoleRoleManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Role.RoleManager), L);
        }
    }

    public class IxdeZoStageStageShellWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Stage.StageShell gives IxdeZoStageStageShellWrap. The namespace Stage and the
            // type's leading Stage both stay in the name.
            Utils.ReflectionRegister(typeof(IxdeZo.Stage.StageShell), L);
        }
    }

    public class IxdeZoDataRoleDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.RoleDataManager), L);
        }
    }

    public class IxdeZoLuaLuaCallExtensionWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Lua.LuaCallExtension flattens to IxdeZoLuaLuaCallExtensionWrap. The repeated
            // Lua is part of the derived name, not a slip.
            Utils.ReflectionRegister(typeof(IxdeZo.Lua.LuaCallExtension), L);
        }
    }

    /// <summary>
    /// Engine types are bound the same way as the game's own types. UnityEngine.Component gives
    /// UnityEngineComponentWrap.
    /// </summary>
    public class UnityEngineComponentWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(UnityEngine.Component), L);
        }
    }

    public class UnityEngineGameObjectWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // UnityEngine.GameObject is fully qualified, so no type named GameObject in XLua or
            // XLua.CSObjectWrap can take its place.
            Utils.ReflectionRegister(typeof(UnityEngine.GameObject), L);
        }
    }

    public class UIWidgetWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // UIWidget is written bare, so it resolves through the lookup order described for
            // heroInfoGeniusItem. A same-named type added to XLua would be chosen instead of the
            // global one.
            Utils.ReflectionRegister(typeof(UIWidget), L);
        }
    }

    public class UIButtonWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // UIButton is also unqualified and binds to whichever UIButton C# lookup finds first
            // from this namespace.
            Utils.ReflectionRegister(typeof(UIButton), L);
        }
    }

    public class UITextureWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(UITexture), L);
        }
    }

    public class UIEventListenerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // UIEventListener is unqualified like the UI types around it. Its wrapper name is
            // simply UIEventListenerWrap.
            Utils.ReflectionRegister(typeof(UIEventListener), L);
        }
    }

    public class UIPanelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(UIPanel), L);
        }
    }

    public class UILabelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(UILabel), L);
        }
    }

    public class UISpriteWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // UISprite has no namespace in this file's reference, so the wrapper name has no
            // prefix.
            Utils.ReflectionRegister(typeof(UISprite), L);
        }
    }

    public class UIScrollViewWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(UIScrollView), L);
        }
    }

    public class SpringPanelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // SpringPanel resolves by bare name as well. Its wrapper, SpringPanelWrap, follows the
            // same pattern.
            Utils.ReflectionRegister(typeof(SpringPanel), L);
        }
    }

    public class TweenPositionWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // TweenPosition and TweenScale, below, are bound in separate calls. Registering one
            // does not, on this line, register the other.
            Utils.ReflectionRegister(typeof(TweenPosition), L);
        }
    }

    public class TweenScaleWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(TweenScale), L);
        }
    }

    public class SystemCollectionsHashtableWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // System.Collections.Hashtable is a .NET class library type. It is written with its
            // full path, so the wrapper name becomes SystemCollectionsHashtableWrap.
            Utils.ReflectionRegister(typeof(System.Collections.Hashtable), L);
        }
    }

    public class IxdeZoLuaLuaWithMonoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Lua.LuaWithMono gives IxdeZoLuaLuaWithMonoWrap, with the namespace Lua
            // running into the type's leading Lua.
            Utils.ReflectionRegister(typeof(IxdeZo.Lua.LuaWithMono), L);
        }
    }

    public class IxdeZoLuaUILuaBehaviorWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Lua.UILuaBehavior flattens to IxdeZoLuaUILuaBehaviorWrap. The same rule
            // applies: drop the dots, append Wrap.
            Utils.ReflectionRegister(typeof(IxdeZo.Lua.UILuaBehavior), L);
        }
    }

    public class IxdeZoDataAccountManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.AccountManager), L);
        }
    }

    public class IxdeZoDataMessageManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.MessageManager), L);
        }
    }

    public class IxdeZoDataNewLogicManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.NewLogicManager), L);
        }
    }

    public class IxdeZoDataOfflineBonusInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.OfflineBonusInfo), L);
        }
    }

    public class IxdeZoDataOfflineBonusManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.OfflineBonusManager), L);
        }
    }

    public class IxdeZoDataPopupManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.PopupManager), L);
        }
    }

    public class IxdeZoServerManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // ServerManager sits directly in IxdeZo, not in IxdeZo.Data. Its wrapper is
            // IxdeZoServerManagerWrap, with no Data part.
            Utils.ReflectionRegister(typeof(IxdeZo.ServerManager), L);
        }
    }

    public class IxdeZoDataAchievementTaskInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // AchievementTaskInfo, BaseTaskInfo and ChestTaskInfo each have their own call.
            // Passing one type's Type does not pass the others on this line.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.AchievementTaskInfo), L);
        }
    }

    public class IxdeZoDataBaseTaskInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.Data.BaseTaskInfo gives IxdeZoDataBaseTaskInfoWrap. Only this exact type is
            // passed, not any type that derives from it.
            Utils.ReflectionRegister(typeof(IxdeZo.Data.BaseTaskInfo), L);
        }
    }

    public class IxdeZoDataChestTaskInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.Data.ChestTaskInfo), L);
        }
    }

    public class ActivityPowerRankPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // ActivityPowerRankPageUI is unqualified and resolves by C# lookup from inside
            // XLua.CSObjectWrap. A same-named type in XLua or XLua.CSObjectWrap would win over a
            // global one.
            Utils.ReflectionRegister(typeof(ActivityPowerRankPageUI), L);
        }
    }

    public class ActivityPvpDamageRankPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(ActivityPvpDamageRankPageUI), L);
        }
    }

    public class IxdeZoUIChangeCodePageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // Types in IxdeZo.UI take the prefix IxdeZoUI, so IxdeZo.UI.ChangeCodePageUI gives
            // IxdeZoUIChangeCodePageUIWrap.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.ChangeCodePageUI), L);
        }
    }

    public class DevelopFundPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // DevelopFundPageUI has no namespace in this reference, so its wrapper is
            // DevelopFundPageUIWrap.
            Utils.ReflectionRegister(typeof(DevelopFundPageUI), L);
        }
    }

    public class IxdeZoUIPetActivityPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.PetActivityPageUI), L);
        }
    }

    public class PlatePageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // PlatePageUI resolves by bare name, like PrivilegeGiftPageUI and SevenDayPageUI
            // further down.
            Utils.ReflectionRegister(typeof(PlatePageUI), L);
        }
    }

    public class PrivilegeGiftPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(PrivilegeGiftPageUI), L);
        }
    }

    public class IxdeZoUIRankPrizePageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.UI.RankPrizePageUI flattens to IxdeZoUIRankPrizePageUIWrap. The type name's
            // trailing UI stays before Wrap.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.RankPrizePageUI), L);
        }
    }

    public class SevenDayPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(SevenDayPageUI), L);
        }
    }

    public class IxdeZoUISingleActivityItemUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.SingleActivityItemUI), L);
        }
    }

    /// <summary>
    /// diamondPageUI starts lowercase, and the wrapper copies that: diamondPageUIWrap. The name is
    /// built from the type as written, not normalised.
    /// </summary>
    public class diamondPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // diamondPageUI is written bare, so C# lookup from XLua.CSObjectWrap decides which
            // type it names.
            Utils.ReflectionRegister(typeof(diamondPageUI), L);
        }
    }

    public class IxdeZoUIAdvBusinessPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AdvBusinessPopupUI), L);
        }
    }

    public class IxdeZoUIAdvChangePetItemUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.UI.AdvChangePetItemUI and IxdeZo.UI.AdvChangePetPopupUI, below, are separate
            // types with separate wrappers.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AdvChangePetItemUI), L);
        }
    }

    public class IxdeZoUIAdvChangePetPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AdvChangePetPopupUI), L);
        }
    }

    public class IxdeZoUIAdvCheckTotemPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AdvCheckTotemPopupUI), L);
        }
    }

    public class IxdeZoUIAdvEventBtnUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AdvEventBtnUI), L);
        }
    }

    public class IxdeZoUIAdvFightModelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // AdvFightModel sits in IxdeZo.UI and gives IxdeZoUIAdvFightModelWrap.
            // Wellavia.DragModel at the top follows the same rule with a different prefix.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AdvFightModel), L);
        }
    }

    public class IxdeZoUIAdvFightPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AdvFightPopupUI), L);
        }
    }

    public class IxdeZoUIAdvTenRewardPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AdvTenRewardPopupUI), L);
        }
    }

    public class IxdeZoUIAdventureWindowUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.UI.AdventureWindowUI gives IxdeZoUIAdventureWindowUIWrap.
            // IxdeZo.Data.AdventureManager, bound earlier, has a different prefix, so the two do
            // not clash.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AdventureWindowUI), L);
        }
    }

    public class IxdeZoUIMapMoveControllerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.MapMoveController), L);
        }
    }

    public class IxdeZoUIQuestionPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.QuestionPopupUI), L);
        }
    }

    public class IxdeZoUISingleDiceAniWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.UI.SingleDiceAni flattens to IxdeZoUISingleDiceAniWrap. Abbreviations in a
            // type name carry over unchanged.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.SingleDiceAni), L);
        }
    }

    public class IxdeZoUISpecialDiceUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.SpecialDiceUI), L);
        }
    }

    public class IxdeZoUIStepGridControllerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.StepGridController), L);
        }
    }

    public class AttributeUIUtilWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // AttributeUIUtil is unqualified. IxdeZo.UI.HeroUIUtil and IxdeZo.UI.ItemUIUtil
            // further down are fully qualified.
            Utils.ReflectionRegister(typeof(AttributeUIUtil), L);
        }
    }

    public class IxdeZoUICastleWindowUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.CastleWindowUI), L);
        }
    }

    public class IxdeZoUIAllAnnouncePageWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AllAnnouncePage), L);
        }
    }

    public class IxdeZoUILoginWindowUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.UI.LoginWindowUI gives IxdeZoUILoginWindowUIWrap by the same dot-dropping
            // rule.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.LoginWindowUI), L);
        }
    }

    public class IxdeZoUIGuildBossLootPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.GuildBossLootPopupUI), L);
        }
    }

    public class IxdeZoUIGuildBossRankPrizeLineWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.UI.GuildBossRankPrizeLine flattens to IxdeZoUIGuildBossRankPrizeLineWrap.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.GuildBossRankPrizeLine), L);
        }
    }

    public class IxdeZoUIHeroUIUtilWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.HeroUIUtil), L);
        }
    }

    public class IxdeZoUIItemUIUtilWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.ItemUIUtil), L);
        }
    }

    public class AccountPetHeadHelperWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // AccountPetHeadHelper has no namespace in this reference, so the wrapper is
            // AccountPetHeadHelperWrap and its typeof follows bare-name lookup.
            Utils.ReflectionRegister(typeof(AccountPetHeadHelper), L);
        }
    }

    public class IxdeZoUISettingPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.SettingPopupUI), L);
        }
    }

    public class IxdeZoUIAchieveTaskItemWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AchieveTaskItem), L);
        }
    }

    /// <summary>
    /// A nested type flattens the same way as a namespace. IxdeZo.UI.AchieveTaskItem.TaskItemData
    /// drops three dots and gives IxdeZoUIAchieveTaskItemTaskItemDataWrap.
    /// </summary>
    public class IxdeZoUIAchieveTaskItemTaskItemDataWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // In C#, typeof names a nested type with a dot after its outer class. TaskItemData
            // must stay accessible from this namespace for the line to compile.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.AchieveTaskItem.TaskItemData), L);
        }
    }

    public class IxdeZoUIChestItemUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.ChestItemUI), L);
        }
    }

    public class IxdeZoUIDailyTaskItemWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.DailyTaskItem), L);
        }
    }

    /// <summary>
    /// DailyTaskItem.TaskItemData is a different nested type from AchieveTaskItem.TaskItemData. The
    /// outer class name in the wrapper keeps the two apart.
    /// </summary>
    public class IxdeZoUIDailyTaskItemTaskItemDataWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // Dropping TaskItemData's nesting, or moving it out of DailyTaskItem, changes this
            // typeof path and the wrapper name built from it.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.DailyTaskItem.TaskItemData), L);
        }
    }

    public class IxdeZoUIDailyTaskPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.DailyTaskPageUI), L);
        }
    }

    public class btnChestUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // btnChestUI starts lowercase and has no namespace, so its wrapper is btnChestUIWrap.
            Utils.ReflectionRegister(typeof(btnChestUI), L);
        }
    }

    public class IxdeZoUIWorldBossAttendRewardPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // IxdeZo.UI.WorldBossAttendRewardPopupUI flattens to
            // IxdeZoUIWorldBossAttendRewardPopupUIWrap. Long names are kept whole, never
            // shortened.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.WorldBossAttendRewardPopupUI), L);
        }
    }

    public class IxdeZoUIWorldBossDamagePopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionRegister(typeof(IxdeZo.UI.WorldBossDamagePopupUI), L);
        }
    }

    public class IxdeZoUIWorldBossKillRewardColumnUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // WorldBossKillRewardColumnUI gets its own call, like the other WorldBoss types around
            // it.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.WorldBossKillRewardColumnUI), L);
        }
    }

    public class IxdeZoUIWorldBossLootPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // This last wrapper follows the same one-line shape as the rest. A new wrapper can be
            // added in the same form, with a name matching the register file's entry.
            Utils.ReflectionRegister(typeof(IxdeZo.UI.WorldBossLootPopupUI), L);
        }
    }
}
