/*
 * Resource paths of the prefabs that the reward, totem and world boss views instantiate, or clear
 * from their grids.
 */
namespace IxdeZo.UI.Prefabs
{
    /// <summary>
    /// 界面预制体路径
    /// </summary>
    public static class UIDef
    {
        public const string BaseRewardItemPrefab = "Prefabs/BaseRewardItem";

        public const string WorldBossRankPrizeLinePrefab = "Prefabs/WorldBossRankPrizeLine";

        public const string TotemItemPrefab = "Prefabs/TotemItem";

        public const string TotemPetPrefab = "Prefabs/TotemPet";
    }
}
