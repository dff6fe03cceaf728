/*
 * Registers the HeroInfo data class with an xLua state so Lua scripts can call its methods and
 * read or write its properties. The one method first fetches the translator bound to the state. It
 * opens the per-instance tables with BeginObjectRegister, fills the method, getter and setter
 * tables by fixed stack position, and closes them with EndObjectRegister, which wires them into
 * the instance metatable. It then opens the class-level tables, adds one class field and closes
 * them. The handlers it points to do the per-call argument marshalling; this method only binds Lua
 * names to them.
 */
using System;
using XLua;

namespace XLua
{
    namespace CSObjectWrap
    {
        using UnityEngine;

        public partial class IxdeZoDataHeroInfoWrap
        {
            /// <summary>
            /// Builds the script-side tables for IxdeZo.Data.HeroInfo on the Lua state L:
            /// instance methods, property getters and setters, then the class table with its
            /// constructor hook. It must run before scripts touch a HeroInfo. Every count passed to
            /// the Begin calls must match the registration lines that follow them.
            /// </summary>
            public static void __Register(System.IntPtr L)
            {
                // The translator is looked up by the state pointer so that the metatables built
                // here are recorded in the translator that owns L rather than in one belonging to
                // another state.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // This same Type value keys both the object registration and the class
                // registration, so the instance metatables and the class table refer to one type.
                System.Type type = typeof(IxdeZo.Data.HeroInfo);


                // After the translator come 0 metamethods, 75 methods, 95 getters and 44 setters.
                // GetCopy through SendCheatDataToServer is 75 entries, RoleName through
                // IsAutoSkill at -2 is 95, and CurrentPvpRank through IsAutoSkill at -1 is 44. The
                // call leaves the method table at -3, the getter table at -2 and the setter table
                // at -1. That is why the indices below are fixed negatives, and nothing else may
                // be pushed between here and EndObjectRegister.
                Utils.BeginObjectRegister(type, L, translator, 0, 75, 95, 44, -1);

                // Each entry at -3 becomes a callable member of every HeroInfo seen from Lua. The
                // string is the Lua-side name, so changing it changes the script API without
                // touching the C# handler.
                Utils.RegisterFunc(L, -3, "GetCopy", _m_GetCopy);
                Utils.RegisterFunc(L, -3, "UpDateLotteryVersion", _m_UpDateLotteryVersion);
                Utils.RegisterFunc(L, -3, "WearEquip", _m_WearEquip);
                Utils.RegisterFunc(L, -3, "GetOffEquip", _m_GetOffEquip);
                Utils.RegisterFunc(L, -3, "AddNewEquipToBag", _m_AddNewEquipToBag);
                Utils.RegisterFunc(L, -3, "ForceAddEquipToBag", _m_ForceAddEquipToBag);
                Utils.RegisterFunc(L, -3, "AddNewItem", _m_AddNewItem);
                Utils.RegisterFunc(L, -3, "RemoveItem", _m_RemoveItem);
                Utils.RegisterFunc(L, -3, "WearFashion", _m_WearFashion);
                Utils.RegisterFunc(L, -3, "GetOffFashion", _m_GetOffFashion);
                Utils.RegisterFunc(L, -3, "AddNewFashionToBag", _m_AddNewFashionToBag);
                Utils.RegisterFunc(L, -3, "GainSkill", _m_GainSkill);
                Utils.RegisterFunc(L, -3, "EquipSkill", _m_EquipSkill);
                Utils.RegisterFunc(L, -3, "ContainsSkill", _m_ContainsSkill);
                Utils.RegisterFunc(L, -3, "ResetAllSkill", _m_ResetAllSkill);
                Utils.RegisterFunc(L, -3, "GainGeniusFrag", _m_GainGeniusFrag);
                Utils.RegisterFunc(L, -3, "ExpendGeniusFrag", _m_ExpendGeniusFrag);
                Utils.RegisterFunc(L, -3, "GainNewGenius", _m_GainNewGenius);
                Utils.RegisterFunc(L, -3, "EquipGenius", _m_EquipGenius);
                Utils.RegisterFunc(L, -3, "UnEquipGenius", _m_UnEquipGenius);
                Utils.RegisterFunc(L, -3, "ContainsGenius", _m_ContainsGenius);
                Utils.RegisterFunc(L, -3, "UnlockArtifact", _m_UnlockArtifact);
                Utils.RegisterFunc(L, -3, "GetMainAttri", _m_GetMainAttri);
                Utils.RegisterFunc(L, -3, "RefineLevelUp", _m_RefineLevelUp);
                Utils.RegisterFunc(L, -3, "QuickRefine", _m_QuickRefine);
                Utils.RegisterFunc(L, -3, "HaveAnyNormalRefine", _m_HaveAnyNormalRefine);
                Utils.RegisterFunc(L, -3, "RefineRankUp", _m_RefineRankUp);
                Utils.RegisterFunc(L, -3, "RebornHero", _m_RebornHero);
                Utils.RegisterFunc(L, -3, "GetBonusAttriWhenUpgrade", _m_GetBonusAttriWhenUpgrade);
                Utils.RegisterFunc(L, -3, "ConfirmUnsavedAttri", _m_ConfirmUnsavedAttri);
                Utils.RegisterFunc(L, -3, "RecomAddAttri", _m_RecomAddAttri);
                Utils.RegisterFunc(L, -3, "AddAttri", _m_AddAttri);
                Utils.RegisterFunc(L, -3, "MinusAttri", _m_MinusAttri);
                Utils.RegisterFunc(L, -3, "UpdateFinalAttribute", _m_UpdateFinalAttribute);
                Utils.RegisterFunc(L, -3, "UpdateUniversalData", _m_UpdateUniversalData);
                Utils.RegisterFunc(L, -3, "GetFashionBonus", _m_GetFashionBonus);
                Utils.RegisterFunc(L, -3, "ResetUserAttri", _m_ResetUserAttri);
                Utils.RegisterFunc(L, -3, "GetFLAttriNum", _m_GetFLAttriNum);
                Utils.RegisterFunc(L, -3, "AddExp", _m_AddExp);
                Utils.RegisterFunc(L, -3, "EnlargeBagCap", _m_EnlargeBagCap);
                // The Init, Save and Load entries come in groups per data area: common, genius,
                // equip, skill, refine, item, attribute, artifact, dungeon and hero. Fashion has
                // only Save and Load here.
                Utils.RegisterFunc(L, -3, "InitCommonData", _m_InitCommonData);
                Utils.RegisterFunc(L, -3, "SaveCommonData", _m_SaveCommonData);
                Utils.RegisterFunc(L, -3, "LoadCommonData", _m_LoadCommonData);
                Utils.RegisterFunc(L, -3, "InitGeniusData", _m_InitGeniusData);
                Utils.RegisterFunc(L, -3, "SaveGeniusData", _m_SaveGeniusData);
                Utils.RegisterFunc(L, -3, "LoadGeniusData", _m_LoadGeniusData);
                Utils.RegisterFunc(L, -3, "InitEquipData", _m_InitEquipData);
                Utils.RegisterFunc(L, -3, "SaveEquipData", _m_SaveEquipData);
                Utils.RegisterFunc(L, -3, "LoadEquipData", _m_LoadEquipData);
                Utils.RegisterFunc(L, -3, "SaveFashionData", _m_SaveFashionData);
                Utils.RegisterFunc(L, -3, "LoadFashionData", _m_LoadFashionData);
                Utils.RegisterFunc(L, -3, "InitSkillData", _m_InitSkillData);
                Utils.RegisterFunc(L, -3, "SaveSkillData", _m_SaveSkillData);
                Utils.RegisterFunc(L, -3, "LoadSkillData", _m_LoadSkillData);
                Utils.RegisterFunc(L, -3, "InitRefineData", _m_InitRefineData);
                Utils.RegisterFunc(L, -3, "SaveRefineData", _m_SaveRefineData);
                Utils.RegisterFunc(L, -3, "LoadRefineData", _m_LoadRefineData);
                Utils.RegisterFunc(L, -3, "InitItemData", _m_InitItemData);
                Utils.RegisterFunc(L, -3, "SaveItemData", _m_SaveItemData);
                Utils.RegisterFunc(L, -3, "LoadItemData", _m_LoadItemData);
                Utils.RegisterFunc(L, -3, "InitAttriData", _m_InitAttriData);
                Utils.RegisterFunc(L, -3, "SaveAttriData", _m_SaveAttriData);
                Utils.RegisterFunc(L, -3, "LoadAttriData", _m_LoadAttriData);
                Utils.RegisterFunc(L, -3, "InitArtifactData", _m_InitArtifactData);
                Utils.RegisterFunc(L, -3, "SaveArtifactData", _m_SaveArtifactData);
                Utils.RegisterFunc(L, -3, "LoadArtifactData", _m_LoadArtifactData);
                Utils.RegisterFunc(L, -3, "InitDungeonData", _m_InitDungeonData);
                Utils.RegisterFunc(L, -3, "SaveDungeonData", _m_SaveDungeonData);
                Utils.RegisterFunc(L, -3, "LoadDungeonData", _m_LoadDungeonData);
                Utils.RegisterFunc(L, -3, "InitHeroData", _m_InitHeroData);
                Utils.RegisterFunc(L, -3, "SaveHeroData", _m_SaveHeroData);
                Utils.RegisterFunc(L, -3, "LoadHeroData", _m_LoadHeroData);
                Utils.RegisterFunc(L, -3, "RefreshData", _m_RefreshData);
                Utils.RegisterFunc(L, -3, "LoadServerData", _m_LoadServerData);
                Utils.RegisterFunc(L, -3, "SendCheatDataToServer", _m_SendCheatDataToServer);
                // Entries at -2 are property getters: reading hero.RoleName in Lua runs the paired
                // _g_get_ handler. Of the 95 getters, 51 have no matching name in the setter
                // block, for example RoleName through ScaleValue, so those properties are
                // read-only from scripts.
                Utils.RegisterFunc(L, -2, "RoleName", _g_get_RoleName);
                Utils.RegisterFunc(L, -2, "RoleType", _g_get_RoleType);
                Utils.RegisterFunc(L, -2, "MoveSpeed", _g_get_MoveSpeed);
                Utils.RegisterFunc(L, -2, "AttackInterval", _g_get_AttackInterval);
                Utils.RegisterFunc(L, -2, "RoleID", _g_get_RoleID);
                Utils.RegisterFunc(L, -2, "MaterialID", _g_get_MaterialID);
                Utils.RegisterFunc(L, -2, "RoleLevel", _g_get_RoleLevel);
                Utils.RegisterFunc(L, -2, "MySkillList", _g_get_MySkillList);
                Utils.RegisterFunc(L, -2, "MyGeniusList", _g_get_MyGeniusList);
                Utils.RegisterFunc(L, -2, "MyJewelSkillList", _g_get_MyJewelSkillList);
                Utils.RegisterFunc(L, -2, "MyJewelList", _g_get_MyJewelList);
                Utils.RegisterFunc(L, -2, "CurrentPetSlot", _g_get_CurrentPetSlot);
                Utils.RegisterFunc(L, -2, "MyPetList", _g_get_MyPetList);
                Utils.RegisterFunc(L, -2, "MyPetInfoList", _g_get_MyPetInfoList);
                Utils.RegisterFunc(L, -2, "Height", _g_get_Height);
                Utils.RegisterFunc(L, -2, "ColliderRadius", _g_get_ColliderRadius);
                Utils.RegisterFunc(L, -2, "FightMode", _g_get_FightMode);
                Utils.RegisterFunc(L, -2, "ShootRange", _g_get_ShootRange);
                Utils.RegisterFunc(L, -2, "MaxHP", _g_get_MaxHP);
                Utils.RegisterFunc(L, -2, "Attack", _g_get_Attack);
                Utils.RegisterFunc(L, -2, "DamageType", _g_get_DamageType);
                Utils.RegisterFunc(L, -2, "Armour", _g_get_Armour);
                Utils.RegisterFunc(L, -2, "MagicRes", _g_get_MagicRes);
                Utils.RegisterFunc(L, -2, "Dodge", _g_get_Dodge);
                Utils.RegisterFunc(L, -2, "Hit", _g_get_Hit);
                Utils.RegisterFunc(L, -2, "Tenacity", _g_get_Tenacity);
                Utils.RegisterFunc(L, -2, "Crit", _g_get_Crit);
                Utils.RegisterFunc(L, -2, "Arp", _g_get_Arp);
                Utils.RegisterFunc(L, -2, "Mgp", _g_get_Mgp);
                Utils.RegisterFunc(L, -2, "ScaleValue", _g_get_ScaleValue);
                // CurrentPvpRank through AttriGrowth are the first getters in this block whose
                // names also appear in the setter block.
                Utils.RegisterFunc(L, -2, "CurrentPvpRank", _g_get_CurrentPvpRank);
                Utils.RegisterFunc(L, -2, "TopPvpRank", _g_get_TopPvpRank);
                Utils.RegisterFunc(L, -2, "PowerRank", _g_get_PowerRank);
                Utils.RegisterFunc(L, -2, "BonusRank", _g_get_BonusRank);
                Utils.RegisterFunc(L, -2, "StageRank", _g_get_StageRank);
                Utils.RegisterFunc(L, -2, "PvpDamageRank", _g_get_PvpDamageRank);
                Utils.RegisterFunc(L, -2, "AttriGrowth", _g_get_AttriGrowth);
                Utils.RegisterFunc(L, -2, "BaseFLAttribute", _g_get_BaseFLAttribute);
                Utils.RegisterFunc(L, -2, "UserBaseFLAttribute", _g_get_UserBaseFLAttribute);
                // ID, HeroName, HeroType and the level and bag entries after them up to
                // UnlockedGeniusNum have no setter. The one exception is CurMaxStage.
                Utils.RegisterFunc(L, -2, "ID", _g_get_ID);
                Utils.RegisterFunc(L, -2, "HeroName", _g_get_HeroName);
                Utils.RegisterFunc(L, -2, "HeroType", _g_get_HeroType);
                Utils.RegisterFunc(L, -2, "MyTotemInfo", _g_get_MyTotemInfo);
                Utils.RegisterFunc(L, -2, "UpgradeLevel", _g_get_UpgradeLevel);
                Utils.RegisterFunc(L, -2, "CurLevel", _g_get_CurLevel);
                Utils.RegisterFunc(L, -2, "CurExp", _g_get_CurExp);
                Utils.RegisterFunc(L, -2, "ReachCurMaxLevel", _g_get_ReachCurMaxLevel);
                Utils.RegisterFunc(L, -2, "LvlUpNeedExp", _g_get_LvlUpNeedExp);
                Utils.RegisterFunc(L, -2, "BagCapacity", _g_get_BagCapacity);
                Utils.RegisterFunc(L, -2, "IsBagFull", _g_get_IsBagFull);
                Utils.RegisterFunc(L, -2, "CurMaxStage", _g_get_CurMaxStage);
                Utils.RegisterFunc(L, -2, "UnlockedSkillSlotNum", _g_get_UnlockedSkillSlotNum);
                Utils.RegisterFunc(L, -2, "UnlockedGeniusNum", _g_get_UnlockedGeniusNum);
                Utils.RegisterFunc(L, -2, "DiscountCount", _g_get_DiscountCount);
                Utils.RegisterFunc(L, -2, "DiscountVersion", _g_get_DiscountVersion);
                Utils.RegisterFunc(L, -2, "PetDiscountCount", _g_get_PetDiscountCount);
                Utils.RegisterFunc(L, -2, "PetDiscountVersion", _g_get_PetDiscountVersion);
                Utils.RegisterFunc(L, -2, "UserHeroName", _g_get_UserHeroName);
                Utils.RegisterFunc(L, -2, "FrameID", _g_get_FrameID);
                // UnSavedAttribute and LeftAttribute are writable from Lua, while FinalAttribute,
                // FinalFLAttribute and UnSavedAttriNum between them are getter-only.
                Utils.RegisterFunc(L, -2, "UnSavedAttribute", _g_get_UnSavedAttribute);
                Utils.RegisterFunc(L, -2, "FinalAttribute", _g_get_FinalAttribute);
                Utils.RegisterFunc(L, -2, "FinalFLAttribute", _g_get_FinalFLAttribute);
                Utils.RegisterFunc(L, -2, "LeftAttribute", _g_get_LeftAttribute);
                Utils.RegisterFunc(L, -2, "UnSavedAttriNum", _g_get_UnSavedAttriNum);
                // Gold through TotalPower all have setters, but MySimpleGuildData right after them
                // does not.
                Utils.RegisterFunc(L, -2, "Gold", _g_get_Gold);
                Utils.RegisterFunc(L, -2, "MeltValue", _g_get_MeltValue);
                Utils.RegisterFunc(L, -2, "CurrentHonour", _g_get_CurrentHonour);
                Utils.RegisterFunc(L, -2, "TotalHonour", _g_get_TotalHonour);
                Utils.RegisterFunc(L, -2, "Diamond", _g_get_Diamond);
                Utils.RegisterFunc(L, -2, "FriendCoin", _g_get_FriendCoin);
                Utils.RegisterFunc(L, -2, "BonusScore", _g_get_BonusScore);
                Utils.RegisterFunc(L, -2, "WinCount", _g_get_WinCount);
                Utils.RegisterFunc(L, -2, "LoseCount", _g_get_LoseCount);
                Utils.RegisterFunc(L, -2, "TotalPower", _g_get_TotalPower);
                Utils.RegisterFunc(L, -2, "MySimpleGuildData", _g_get_MySimpleGuildData);
                Utils.RegisterFunc(L, -2, "HeroUUID", _g_get_HeroUUID);
                // BaseKey is read-only, and from SkillList to the end of this block every name
                // also has a setter.
                Utils.RegisterFunc(L, -2, "BaseKey", _g_get_BaseKey);
                Utils.RegisterFunc(L, -2, "SkillList", _g_get_SkillList);
                Utils.RegisterFunc(L, -2, "SkillSlotInfo", _g_get_SkillSlotInfo);
                Utils.RegisterFunc(L, -2, "GeniusList", _g_get_GeniusList);
                Utils.RegisterFunc(L, -2, "ArtifactList", _g_get_ArtifactList);
                Utils.RegisterFunc(L, -2, "GeniusSlotInfo", _g_get_GeniusSlotInfo);
                Utils.RegisterFunc(L, -2, "BagEquipList", _g_get_BagEquipList);
                Utils.RegisterFunc(L, -2, "EquipedList", _g_get_EquipedList);
                Utils.RegisterFunc(L, -2, "BagFashionList", _g_get_BagFashionList);
                Utils.RegisterFunc(L, -2, "BodyFashionList", _g_get_BodyFashionList);
                Utils.RegisterFunc(L, -2, "PosRefineData", _g_get_PosRefineData);
                Utils.RegisterFunc(L, -2, "ItemInfoList", _g_get_ItemInfoList);
                Utils.RegisterFunc(L, -2, "GeniusFragList", _g_get_GeniusFragList);
                Utils.RegisterFunc(L, -2, "MakeEquipList", _g_get_MakeEquipList);
                Utils.RegisterFunc(L, -2, "MakeEquipMeltCost", _g_get_MakeEquipMeltCost);
                Utils.RegisterFunc(L, -2, "DungeonPassList", _g_get_DungeonPassList);
                Utils.RegisterFunc(L, -2, "ChestGeniusList", _g_get_ChestGeniusList);
                Utils.RegisterFunc(L, -2, "StageChestGetList", _g_get_StageChestGetList);
                Utils.RegisterFunc(L, -2, "IsAutoSkill", _g_get_IsAutoSkill);

                // Entries at -1 are property setters: assigning hero.Gold = x in Lua runs the
                // paired _s_set_ handler. Every name here also appears in the getter block, so all
                // 44 writable properties can also be read.
                Utils.RegisterFunc(L, -1, "CurrentPvpRank", _s_set_CurrentPvpRank);
                Utils.RegisterFunc(L, -1, "TopPvpRank", _s_set_TopPvpRank);
                Utils.RegisterFunc(L, -1, "PowerRank", _s_set_PowerRank);
                Utils.RegisterFunc(L, -1, "BonusRank", _s_set_BonusRank);
                Utils.RegisterFunc(L, -1, "StageRank", _s_set_StageRank);
                Utils.RegisterFunc(L, -1, "PvpDamageRank", _s_set_PvpDamageRank);
                Utils.RegisterFunc(L, -1, "AttriGrowth", _s_set_AttriGrowth);
                // CurMaxStage is the one writable entry among the level and bag properties.
                Utils.RegisterFunc(L, -1, "CurMaxStage", _s_set_CurMaxStage);
                Utils.RegisterFunc(L, -1, "DiscountCount", _s_set_DiscountCount);
                Utils.RegisterFunc(L, -1, "DiscountVersion", _s_set_DiscountVersion);
                Utils.RegisterFunc(L, -1, "PetDiscountCount", _s_set_PetDiscountCount);
                Utils.RegisterFunc(L, -1, "PetDiscountVersion", _s_set_PetDiscountVersion);
                Utils.RegisterFunc(L, -1, "UserHeroName", _s_set_UserHeroName);
                Utils.RegisterFunc(L, -1, "UnSavedAttribute", _s_set_UnSavedAttribute);
                Utils.RegisterFunc(L, -1, "LeftAttribute", _s_set_LeftAttribute);
                Utils.RegisterFunc(L, -1, "Gold", _s_set_Gold);
                Utils.RegisterFunc(L, -1, "MeltValue", _s_set_MeltValue);
                Utils.RegisterFunc(L, -1, "CurrentHonour", _s_set_CurrentHonour);
                Utils.RegisterFunc(L, -1, "TotalHonour", _s_set_TotalHonour);
                Utils.RegisterFunc(L, -1, "Diamond", _s_set_Diamond);
                Utils.RegisterFunc(L, -1, "FriendCoin", _s_set_FriendCoin);
                Utils.RegisterFunc(L, -1, "BonusScore", _s_set_BonusScore);
                Utils.RegisterFunc(L, -1, "WinCount", _s_set_WinCount);
                Utils.RegisterFunc(L, -1, "LoseCount", _s_set_LoseCount);
                Utils.RegisterFunc(L, -1, "TotalPower", _s_set_TotalPower);
                Utils.RegisterFunc(L, -1, "HeroUUID", _s_set_HeroUUID);
                // The list-valued properties from SkillList onward can be replaced from Lua by
                // assignment, not only read and mutated through the getter.
                Utils.RegisterFunc(L, -1, "SkillList", _s_set_SkillList);
                Utils.RegisterFunc(L, -1, "SkillSlotInfo", _s_set_SkillSlotInfo);
                Utils.RegisterFunc(L, -1, "GeniusList", _s_set_GeniusList);
                Utils.RegisterFunc(L, -1, "ArtifactList", _s_set_ArtifactList);
                Utils.RegisterFunc(L, -1, "GeniusSlotInfo", _s_set_GeniusSlotInfo);
                Utils.RegisterFunc(L, -1, "BagEquipList", _s_set_BagEquipList);
                Utils.RegisterFunc(L, -1, "EquipedList", _s_set_EquipedList);
                Utils.RegisterFunc(L, -1, "BagFashionList", _s_set_BagFashionList);
                Utils.RegisterFunc(L, -1, "BodyFashionList", _s_set_BodyFashionList);
                Utils.RegisterFunc(L, -1, "PosRefineData", _s_set_PosRefineData);
                Utils.RegisterFunc(L, -1, "ItemInfoList", _s_set_ItemInfoList);
                Utils.RegisterFunc(L, -1, "GeniusFragList", _s_set_GeniusFragList);
                Utils.RegisterFunc(L, -1, "MakeEquipList", _s_set_MakeEquipList);
                Utils.RegisterFunc(L, -1, "MakeEquipMeltCost", _s_set_MakeEquipMeltCost);
                Utils.RegisterFunc(L, -1, "DungeonPassList", _s_set_DungeonPassList);
                Utils.RegisterFunc(L, -1, "ChestGeniusList", _s_set_ChestGeniusList);
                Utils.RegisterFunc(L, -1, "StageChestGetList", _s_set_StageChestGetList);
                Utils.RegisterFunc(L, -1, "IsAutoSkill", _s_set_IsAutoSkill);

                // Closes the object registration. The five nulls give no C# indexer, no C#
                // new-indexer, no base type and no array indexer or new-indexer. Member lookups on
                // a HeroInfo therefore resolve only through the three tables filled above.
                Utils.EndObjectRegister(type, L, translator, null, null,
                    null,
                    null, null);

                // Opens the class-level tables. __CreateInstance is the handler run when a script
                // calls the class as a constructor, 1 is the class field count, and the two zeros
                // mean no static getters or setters. Afterward the class table sits at -4.
                Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
                // This is the one class field counted above: scripts can read UnderlyingSystemType
                // off the class table to get the HeroInfo Type object.
                Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(IxdeZo.Data.HeroInfo));


                // Pops the class tables and makes the class table reachable from scripts. Calls
                // that rely on the constructor or UnderlyingSystemType only work after this.
                Utils.EndClassRegister(type, L, translator);
            }
        }
    }
}
