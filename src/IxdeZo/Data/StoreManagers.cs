using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>The guild store: the diamonds a refresh of its goods costs.</summary>
    public class GuildStoreManager : Singleton<GuildStoreManager>
    {
        public ObscuredInt GuildRefreshPrice = 20;
    }

    /// <summary>The world store: the diamonds a refresh of its goods costs.</summary>
    public class WorldStoreManager : Singleton<WorldStoreManager>
    {
        public ObscuredInt WorldRefreshPrice = 20;
    }
}
