using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero's standing against other players: its ranks (kept by the server, answered to
    /// LoadServerData), its honour, bonus score and fights won and lost. They are kept with its
    /// common data.
    /// </summary>
    public partial class HeroInfo
    {
        public int CurrentPvpRank { get; set; }

        public int TopPvpRank { get; set; }

        public int PowerRank { get; set; }

        public int BonusRank { get; set; }

        public int StageRank { get; set; }

        public int PvpDamageRank { get; set; }

        public ObscuredInt CurrentHonour { get; set; }

        public ObscuredInt TotalHonour { get; set; }

        public int BonusScore { get; set; }

        public int WinCount { get; set; }

        public int LoseCount { get; set; }

        /// <summary>Asks the server for the hero's ranks; HeroManager takes the answer.</summary>
        public void LoadServerData()
        {
            var request = new JsonData();
            request["HeroUUID"] = HeroUUID;
            MonoSingleton<ServerManager>.Instance.Send("heroRank", request, "heroRank");
        }
    }
}
