// Types the Lua bindings' register file names and nothing in this part of the game uses: each is
// declared plainly, so that its binding has a type to reach.
namespace IxdeZo.Data
{
    /// <summary>
    /// No base class and no members: only the implicit public parameterless constructor exists, so
    /// an instance made with new holds no state.
    /// </summary>
    public class AdvEventManager
    {
    }

    public class AdvRewardManager
    {
    }

    public class AdventureManager
    {
    }

    public class AdventureMap
    {
    }

    public class AdventureUtil
    {
    }

    public class TotemManager
    {
    }

    public class AnnouncementManager
    {
    }

    public class ArtifactManager
    {
    }

    public class ChatRoomDataManager
    {
    }

    public class HappySevenDayManager
    {
    }

    public class TurnPlateManager
    {
    }

    public class EDStageChestManager
    {
    }

    public class SkillManager
    {
    }

    public class InvadeDataManager
    {
    }

    public class PetStoreManager
    {
    }

    public class MonsterSkillManager
    {
    }

    public class OffLineRewardManager
    {
    }

    public class RandomNameManager
    {
    }

    /// <summary>
    /// This is a class, not an enum like the other type names in this namespace, so it has no named
    /// values to choose from.
    /// </summary>
    public class PrivilegeType
    {
    }

    public class MonthCardManager
    {
    }

    public class PurchaseGoldManager
    {
    }

    public class SDKPayMentManager
    {
    }

    public class PvpManager
    {
    }

    public class DungeonManager
    {
    }

    public class StageInfo
    {
    }

    public class StageChestInfo
    {
    }

    public class StageManager
    {
    }

    public class StageStateManager
    {
    }

    public class DressStoreManager
    {
    }

    /// <summary>
    /// Unlike GuildStoreManager and WorldStoreManager, it does not derive from Singleton, so it
    /// inherits no Instance and keeps no refresh price.
    /// </summary>
    public class StoreManager
    {
    }

    public class EDDropManager
    {
    }

    public class SecretStageManager
    {
    }

    public class TeamSecretInfo
    {
    }

    public class RoleDataManager
    {
    }

    public class NewLogicManager
    {
    }

    public class OfflineBonusInfo
    {
    }

    public class OfflineBonusManager
    {
    }

    /// <summary>
    /// Like the other types in this list, it has no listener or save method, so it takes no part in
    /// events cast on the Data channel or in per-hero saves.
    /// </summary>
    public class PopupManager
    {
    }
}
