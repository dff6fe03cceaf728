// Types the Lua bindings' register file names and nothing in this part of the game uses: each is
// declared plainly, so that its binding has a type to reach.
namespace IxdeZo.UI
{
    /// <summary>
    /// Like every class here, it declares no members, so its binding gets only the type name and
    /// the default constructor C# supplies.
    /// </summary>
    public class ChangeCodePageUI
    {
    }

    public class PetActivityPageUI
    {
    }

    public class RankPrizePageUI
    {
    }

    public class SingleActivityItemUI
    {
    }

    public class AdvBusinessPopupUI
    {
    }

    public class AdvChangePetItemUI
    {
    }

    public class AdvChangePetPopupUI
    {
    }

    public class AdvCheckTotemPopupUI
    {
    }

    public class AdvEventBtnUI
    {
    }

    public class AdvFightModel
    {
    }

    public class AdvFightPopupUI
    {
    }

    public class AdvTenRewardPopupUI
    {
    }

    public class AdventureWindowUI
    {
    }

    public class MapMoveController
    {
    }

    public class QuestionPopupUI
    {
    }

    public class SingleDiceAni
    {
    }

    public class SpecialDiceUI
    {
    }

    public class StepGridController
    {
    }

    public class CastleWindowUI
    {
    }

    public class AllAnnouncePage
    {
    }

    public class LoginWindowUI
    {
    }

    public class GuildBossLootPopupUI
    {
    }

    public class GuildBossRankPrizeLine
    {
    }

    public class HeroUIUtil
    {
    }

    public class ItemUIUtil
    {
    }

    public class SettingPopupUI
    {
    }

    public class AchieveTaskItem
    {
        /// <summary>
        /// Being nested, it is reached as AchieveTaskItem.TaskItemData and does not clash with the
        /// TaskItemData in DailyTaskItem.
        /// </summary>
        public class TaskItemData
        {
        }
    }

    public class ChestItemUI
    {
    }

    public class DailyTaskItem
    {
        /// <summary>
        /// Reached as DailyTaskItem.TaskItemData; the outer class keeps it apart from the one in
        /// AchieveTaskItem.
        /// </summary>
        public class TaskItemData
        {
        }
    }

    public class DailyTaskPageUI
    {
    }

    public class WorldBossAttendRewardPopupUI
    {
    }

    public class WorldBossDamagePopupUI
    {
    }

    public class WorldBossKillRewardColumnUI
    {
    }

    public class WorldBossLootPopupUI
    {
    }
}
