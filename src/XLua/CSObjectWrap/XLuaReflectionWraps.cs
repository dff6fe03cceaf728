// The wrappers the register file names that were not generated with the others: each binds its
// type through the Lua runtime's reflection path, as a type without a wrapper is bound.
namespace XLua.CSObjectWrap
{
    using XLua;

    public class WellaviaDragModelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(Wellavia.DragModel), L, translator);
            Utils.ReflectionClassRegister(typeof(Wellavia.DragModel), L, translator);
        }
    }

    public class FensaVelResourcesGetHelperWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.ResourcesGetHelper), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.ResourcesGetHelper), L, translator);
        }
    }

    public class FensaVelUIBaseSecondPageWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.BaseSecondPage), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.BaseSecondPage), L, translator);
        }
    }

    public class FensaVelUILuaActivitySecondPageWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.LuaActivitySecondPage), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.LuaActivitySecondPage), L, translator);
        }
    }

    public class FensaVelUIGridLoopScrollViewWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.GridLoopScrollView), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.GridLoopScrollView), L, translator);
        }
    }

    public class FensaVelUILoopItemDataWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.LoopItemData), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.LoopItemData), L, translator);
        }
    }

    public class FensaVelUILoopItemObjectWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.LoopItemObject), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.LoopItemObject), L, translator);
        }
    }

    public class FensaVelUILoopScrollViewWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.LoopScrollView), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.LoopScrollView), L, translator);
        }
    }

    public class FensaVelUIUIAdjustWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.UIAdjust), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.UIAdjust), L, translator);
        }
    }

    public class FensaVelUIMMUIHelperWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.MMUIHelper), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.MMUIHelper), L, translator);
        }
    }

    public class FensaVelUIMMUIManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.MMUIManager), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.MMUIManager), L, translator);
        }
    }

    public class FensaVelUIMMUIWindowInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(FensaVel.UI.MMUIWindowInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(FensaVel.UI.MMUIWindowInfo), L, translator);
        }
    }

    public class IxdeZoDataAdvEventManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.AdvEventManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.AdvEventManager), L, translator);
        }
    }

    public class IxdeZoDataAdvRewardManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.AdvRewardManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.AdvRewardManager), L, translator);
        }
    }

    public class IxdeZoDataAdventureManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.AdventureManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.AdventureManager), L, translator);
        }
    }

    public class IxdeZoDataAdventureMapWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.AdventureMap), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.AdventureMap), L, translator);
        }
    }

    public class IxdeZoDataAdventureUtilWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.AdventureUtil), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.AdventureUtil), L, translator);
        }
    }

    public class IxdeZoDataTotemInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.TotemInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.TotemInfo), L, translator);
        }
    }

    public class IxdeZoDataTotemManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.TotemManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.TotemManager), L, translator);
        }
    }

    public class IxdeZoDataAnnouncementManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.AnnouncementManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.AnnouncementManager), L, translator);
        }
    }

    public class IxdeZoDataArtifactManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.ArtifactManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.ArtifactManager), L, translator);
        }
    }

    public class IxdeZoDataChatRoomDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.ChatRoomDataManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.ChatRoomDataManager), L, translator);
        }
    }

    public class IxdeZoDataBaseActivityInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.BaseActivityInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.BaseActivityInfo), L, translator);
        }
    }

    public class IxdeZoDataEDActivityManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.EDActivityManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.EDActivityManager), L, translator);
        }
    }

    public class IxdeZoDataHappySevenDayManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.HappySevenDayManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.HappySevenDayManager), L, translator);
        }
    }

    public class IxdeZoDataTimeLimitedGiftManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.TimeLimitedGiftManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.TimeLimitedGiftManager), L, translator);
        }
    }

    public class IxdeZoDataTurnPlateManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.TurnPlateManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.TurnPlateManager), L, translator);
        }
    }

    public class IxdeZoDataEDStageChestManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.EDStageChestManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.EDStageChestManager), L, translator);
        }
    }

    public class IxdeZoDataEquipInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.EquipInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.EquipInfo), L, translator);
        }
    }

    public class IxdeZoDataRefineInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.RefineInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.RefineInfo), L, translator);
        }
    }

    public class IxdeZoDataFriendInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.FriendInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.FriendInfo), L, translator);
        }
    }

    public class IxdeZoDataFriendRequestInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.FriendRequestInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.FriendRequestInfo), L, translator);
        }
    }

    public class IxdeZoDataGeniusInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.GeniusInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.GeniusInfo), L, translator);
        }
    }

    public class IxdeZoDataSkillInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.SkillInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.SkillInfo), L, translator);
        }
    }

    public class IxdeZoDataSkillManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.SkillManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.SkillManager), L, translator);
        }
    }

    public class IxdeZoDataInvadeDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.InvadeDataManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.InvadeDataManager), L, translator);
        }
    }

    public class IxdeZoDataCommonJewelInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.CommonJewelInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.CommonJewelInfo), L, translator);
        }
    }

    public class IxdeZoDataJewelTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.JewelType), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.JewelType), L, translator);
        }
    }

    public class IxdeZoDataSuperJewelInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.SuperJewelInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.SuperJewelInfo), L, translator);
        }
    }

    public class IxdeZoDataPetDrawingManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PetDrawingManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PetDrawingManager), L, translator);
        }
    }

    public class IxdeZoDataPetDropManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PetDropManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PetDropManager), L, translator);
        }
    }

    public class IxdeZoDataPetInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PetInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PetInfo), L, translator);
        }
    }

    public class IxdeZoDataPetManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PetManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PetManager), L, translator);
        }
    }

    public class IxdeZoDataPetStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PetStoreManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PetStoreManager), L, translator);
        }
    }

    public class IxdeZoDataMonsterInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.MonsterInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.MonsterInfo), L, translator);
        }
    }

    public class IxdeZoDataMonsterManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.MonsterManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.MonsterManager), L, translator);
        }
    }

    public class IxdeZoDataMonsterSkillManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.MonsterSkillManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.MonsterSkillManager), L, translator);
        }
    }

    public class IxdeZoDataOffLineRewardManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.OffLineRewardManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.OffLineRewardManager), L, translator);
        }
    }

    public class IxdeZoDataRandomNameManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.RandomNameManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.RandomNameManager), L, translator);
        }
    }

    public class IxdeZoDataPrivilegeTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PrivilegeType), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PrivilegeType), L, translator);
        }
    }

    public class IxdeZoDataMonthCardManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.MonthCardManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.MonthCardManager), L, translator);
        }
    }

    public class IxdeZoDataPurchaseActivityManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PurchaseActivityManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PurchaseActivityManager), L, translator);
        }
    }

    public class IxdeZoDataPurchaseGoldManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PurchaseGoldManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PurchaseGoldManager), L, translator);
        }
    }

    public class IxdeZoDataPurchaseManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PurchaseManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PurchaseManager), L, translator);
        }
    }

    public class IxdeZoDataSDKPayMentManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.SDKPayMentManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.SDKPayMentManager), L, translator);
        }
    }

    public class IxdeZoDataPvpManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PvpManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PvpManager), L, translator);
        }
    }

    public class heroInfoGeniusItemWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(heroInfoGeniusItem), L, translator);
            Utils.ReflectionClassRegister(typeof(heroInfoGeniusItem), L, translator);
        }
    }

    public class IxdeZoDataEDTotalRankManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.EDTotalRankManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.EDTotalRankManager), L, translator);
        }
    }

    public class IxdeZoDataDailyDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.DailyDataManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.DailyDataManager), L, translator);
        }
    }

    public class IxdeZoDataServerDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.ServerDataManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.ServerDataManager), L, translator);
        }
    }

    public class IxdeZoDataSignUpManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.SignUpManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.SignUpManager), L, translator);
        }
    }

    public class IxdeZoDataDungeonInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.DungeonInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.DungeonInfo), L, translator);
        }
    }

    public class IxdeZoDataDungeonManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.DungeonManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.DungeonManager), L, translator);
        }
    }

    public class IxdeZoDataStageInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.StageInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.StageInfo), L, translator);
        }
    }

    public class IxdeZoDataStageChestInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.StageChestInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.StageChestInfo), L, translator);
        }
    }

    public class IxdeZoDataStageManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.StageManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.StageManager), L, translator);
        }
    }

    public class IxdeZoDataStageStateManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.StageStateManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.StageStateManager), L, translator);
        }
    }

    public class IxdeZoDataDressStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.DressStoreManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.DressStoreManager), L, translator);
        }
    }

    public class IxdeZoDataGuildStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.GuildStoreManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.GuildStoreManager), L, translator);
        }
    }

    public class IxdeZoDataStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.StoreManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.StoreManager), L, translator);
        }
    }

    public class IxdeZoDataWorldStoreManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.WorldStoreManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.WorldStoreManager), L, translator);
        }
    }

    public class IxdeZoDataEDDropManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.EDDropManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.EDDropManager), L, translator);
        }
    }

    public class IxdeZoDataSecretStageManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.SecretStageManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.SecretStageManager), L, translator);
        }
    }

    public class IxdeZoDataTeamSecretInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.TeamSecretInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.TeamSecretInfo), L, translator);
        }
    }

    public class IxdeZoDataUpgradeManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.UpgradeManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.UpgradeManager), L, translator);
        }
    }

    public class IxdeZoDataWorldBossManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.WorldBossManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.WorldBossManager), L, translator);
        }
    }

    public class IxdeZoDataInterfaceIRoleManagerLogicWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.DataInterface.IRoleManagerLogic), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.DataInterface.IRoleManagerLogic), L, translator);
        }
    }

    public class IxdeZoRoleHeroWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Role.Hero), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Role.Hero), L, translator);
        }
    }

    public class IxdeZoRoleMonsterWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Role.Monster), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Role.Monster), L, translator);
        }
    }

    public class IxdeZoRolePetCptWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Role.PetCpt), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Role.PetCpt), L, translator);
        }
    }

    public class IxdeZoRoleRoleCptWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Role.RoleCpt), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Role.RoleCpt), L, translator);
        }
    }

    public class IxdeZoRoleRoleFxCptWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Role.RoleFxCpt), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Role.RoleFxCpt), L, translator);
        }
    }

    public class IxdeZoRoleRoleManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Role.RoleManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Role.RoleManager), L, translator);
        }
    }

    public class IxdeZoStageStageShellWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Stage.StageShell), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Stage.StageShell), L, translator);
        }
    }

    public class IxdeZoDataRoleDataManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.RoleDataManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.RoleDataManager), L, translator);
        }
    }

    public class IxdeZoLuaLuaCallExtensionWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Lua.LuaCallExtension), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Lua.LuaCallExtension), L, translator);
        }
    }

    public class UnityEngineComponentWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UnityEngine.Component), L, translator);
            Utils.ReflectionClassRegister(typeof(UnityEngine.Component), L, translator);
        }
    }

    public class UnityEngineGameObjectWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UnityEngine.GameObject), L, translator);
            Utils.ReflectionClassRegister(typeof(UnityEngine.GameObject), L, translator);
        }
    }

    public class UIWidgetWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UIWidget), L, translator);
            Utils.ReflectionClassRegister(typeof(UIWidget), L, translator);
        }
    }

    public class UIButtonWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UIButton), L, translator);
            Utils.ReflectionClassRegister(typeof(UIButton), L, translator);
        }
    }

    public class UITextureWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UITexture), L, translator);
            Utils.ReflectionClassRegister(typeof(UITexture), L, translator);
        }
    }

    public class UIEventListenerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UIEventListener), L, translator);
            Utils.ReflectionClassRegister(typeof(UIEventListener), L, translator);
        }
    }

    public class UIPanelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UIPanel), L, translator);
            Utils.ReflectionClassRegister(typeof(UIPanel), L, translator);
        }
    }

    public class UILabelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UILabel), L, translator);
            Utils.ReflectionClassRegister(typeof(UILabel), L, translator);
        }
    }

    public class UISpriteWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UISprite), L, translator);
            Utils.ReflectionClassRegister(typeof(UISprite), L, translator);
        }
    }

    public class UIScrollViewWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(UIScrollView), L, translator);
            Utils.ReflectionClassRegister(typeof(UIScrollView), L, translator);
        }
    }

    public class SpringPanelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(SpringPanel), L, translator);
            Utils.ReflectionClassRegister(typeof(SpringPanel), L, translator);
        }
    }

    public class TweenPositionWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(TweenPosition), L, translator);
            Utils.ReflectionClassRegister(typeof(TweenPosition), L, translator);
        }
    }

    public class TweenScaleWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(TweenScale), L, translator);
            Utils.ReflectionClassRegister(typeof(TweenScale), L, translator);
        }
    }

    public class SystemCollectionsHashtableWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(System.Collections.Hashtable), L, translator);
            Utils.ReflectionClassRegister(typeof(System.Collections.Hashtable), L, translator);
        }
    }

    public class IxdeZoLuaLuaWithMonoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Lua.LuaWithMono), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Lua.LuaWithMono), L, translator);
        }
    }

    public class IxdeZoLuaUILuaBehaviorWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Lua.UILuaBehavior), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Lua.UILuaBehavior), L, translator);
        }
    }

    public class IxdeZoDataAccountManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.AccountManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.AccountManager), L, translator);
        }
    }

    public class IxdeZoDataMessageManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.MessageManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.MessageManager), L, translator);
        }
    }

    public class IxdeZoDataNewLogicManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.NewLogicManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.NewLogicManager), L, translator);
        }
    }

    public class IxdeZoDataOfflineBonusInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.OfflineBonusInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.OfflineBonusInfo), L, translator);
        }
    }

    public class IxdeZoDataOfflineBonusManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.OfflineBonusManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.OfflineBonusManager), L, translator);
        }
    }

    public class IxdeZoDataPopupManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.PopupManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.PopupManager), L, translator);
        }
    }

    public class IxdeZoServerManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.ServerManager), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.ServerManager), L, translator);
        }
    }

    public class IxdeZoDataAchievementTaskInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.AchievementTaskInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.AchievementTaskInfo), L, translator);
        }
    }

    public class IxdeZoDataBaseTaskInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.BaseTaskInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.BaseTaskInfo), L, translator);
        }
    }

    public class IxdeZoDataChestTaskInfoWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.Data.ChestTaskInfo), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.Data.ChestTaskInfo), L, translator);
        }
    }

    public class ActivityPowerRankPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(ActivityPowerRankPageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(ActivityPowerRankPageUI), L, translator);
        }
    }

    public class ActivityPvpDamageRankPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(ActivityPvpDamageRankPageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(ActivityPvpDamageRankPageUI), L, translator);
        }
    }

    public class IxdeZoUIChangeCodePageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.ChangeCodePageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.ChangeCodePageUI), L, translator);
        }
    }

    public class DevelopFundPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(DevelopFundPageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(DevelopFundPageUI), L, translator);
        }
    }

    public class IxdeZoUIPetActivityPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.PetActivityPageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.PetActivityPageUI), L, translator);
        }
    }

    public class PlatePageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(PlatePageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(PlatePageUI), L, translator);
        }
    }

    public class PrivilegeGiftPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(PrivilegeGiftPageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(PrivilegeGiftPageUI), L, translator);
        }
    }

    public class IxdeZoUIRankPrizePageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.RankPrizePageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.RankPrizePageUI), L, translator);
        }
    }

    public class SevenDayPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(SevenDayPageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(SevenDayPageUI), L, translator);
        }
    }

    public class IxdeZoUISingleActivityItemUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.SingleActivityItemUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.SingleActivityItemUI), L, translator);
        }
    }

    public class diamondPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(diamondPageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(diamondPageUI), L, translator);
        }
    }

    public class IxdeZoUIAdvBusinessPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AdvBusinessPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AdvBusinessPopupUI), L, translator);
        }
    }

    public class IxdeZoUIAdvChangePetItemUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AdvChangePetItemUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AdvChangePetItemUI), L, translator);
        }
    }

    public class IxdeZoUIAdvChangePetPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AdvChangePetPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AdvChangePetPopupUI), L, translator);
        }
    }

    public class IxdeZoUIAdvCheckTotemPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AdvCheckTotemPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AdvCheckTotemPopupUI), L, translator);
        }
    }

    public class IxdeZoUIAdvEventBtnUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AdvEventBtnUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AdvEventBtnUI), L, translator);
        }
    }

    public class IxdeZoUIAdvFightModelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AdvFightModel), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AdvFightModel), L, translator);
        }
    }

    public class IxdeZoUIAdvFightPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AdvFightPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AdvFightPopupUI), L, translator);
        }
    }

    public class IxdeZoUIAdvTenRewardPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AdvTenRewardPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AdvTenRewardPopupUI), L, translator);
        }
    }

    public class IxdeZoUIAdventureWindowUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AdventureWindowUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AdventureWindowUI), L, translator);
        }
    }

    public class IxdeZoUIMapMoveControllerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.MapMoveController), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.MapMoveController), L, translator);
        }
    }

    public class IxdeZoUIQuestionPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.QuestionPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.QuestionPopupUI), L, translator);
        }
    }

    public class IxdeZoUISingleDiceAniWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.SingleDiceAni), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.SingleDiceAni), L, translator);
        }
    }

    public class IxdeZoUISpecialDiceUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.SpecialDiceUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.SpecialDiceUI), L, translator);
        }
    }

    public class IxdeZoUIStepGridControllerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.StepGridController), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.StepGridController), L, translator);
        }
    }

    public class AttributeUIUtilWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(AttributeUIUtil), L, translator);
            Utils.ReflectionClassRegister(typeof(AttributeUIUtil), L, translator);
        }
    }

    public class IxdeZoUICastleWindowUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.CastleWindowUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.CastleWindowUI), L, translator);
        }
    }

    public class IxdeZoUIAllAnnouncePageWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AllAnnouncePage), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AllAnnouncePage), L, translator);
        }
    }

    public class IxdeZoUILoginWindowUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.LoginWindowUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.LoginWindowUI), L, translator);
        }
    }

    public class IxdeZoUIGuildBossLootPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.GuildBossLootPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.GuildBossLootPopupUI), L, translator);
        }
    }

    public class IxdeZoUIGuildBossRankPrizeLineWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.GuildBossRankPrizeLine), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.GuildBossRankPrizeLine), L, translator);
        }
    }

    public class IxdeZoUIHeroUIUtilWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.HeroUIUtil), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.HeroUIUtil), L, translator);
        }
    }

    public class IxdeZoUIItemUIUtilWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.ItemUIUtil), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.ItemUIUtil), L, translator);
        }
    }

    public class AccountPetHeadHelperWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(AccountPetHeadHelper), L, translator);
            Utils.ReflectionClassRegister(typeof(AccountPetHeadHelper), L, translator);
        }
    }

    public class IxdeZoUISettingPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.SettingPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.SettingPopupUI), L, translator);
        }
    }

    public class IxdeZoUIAchieveTaskItemWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AchieveTaskItem), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AchieveTaskItem), L, translator);
        }
    }

    public class IxdeZoUIAchieveTaskItemTaskItemDataWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.AchieveTaskItem.TaskItemData), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.AchieveTaskItem.TaskItemData), L, translator);
        }
    }

    public class IxdeZoUIChestItemUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.ChestItemUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.ChestItemUI), L, translator);
        }
    }

    public class IxdeZoUIDailyTaskItemWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.DailyTaskItem), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.DailyTaskItem), L, translator);
        }
    }

    public class IxdeZoUIDailyTaskItemTaskItemDataWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.DailyTaskItem.TaskItemData), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.DailyTaskItem.TaskItemData), L, translator);
        }
    }

    public class IxdeZoUIDailyTaskPageUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.DailyTaskPageUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.DailyTaskPageUI), L, translator);
        }
    }

    public class btnChestUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(btnChestUI), L, translator);
            Utils.ReflectionClassRegister(typeof(btnChestUI), L, translator);
        }
    }

    public class IxdeZoUIWorldBossAttendRewardPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.WorldBossAttendRewardPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.WorldBossAttendRewardPopupUI), L, translator);
        }
    }

    public class IxdeZoUIWorldBossDamagePopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.WorldBossDamagePopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.WorldBossDamagePopupUI), L, translator);
        }
    }

    public class IxdeZoUIWorldBossKillRewardColumnUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.WorldBossKillRewardColumnUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.WorldBossKillRewardColumnUI), L, translator);
        }
    }

    public class IxdeZoUIWorldBossLootPopupUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.ReflectionObjectRegister(typeof(IxdeZo.UI.WorldBossLootPopupUI), L, translator);
            Utils.ReflectionClassRegister(typeof(IxdeZo.UI.WorldBossLootPopupUI), L, translator);
        }
    }
}
