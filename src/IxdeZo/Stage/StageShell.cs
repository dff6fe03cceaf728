using IxdeZo.Utils;

namespace IxdeZo.Stage
{
    /// <summary>
    /// The stage being played, and the fight mode it is in.
    /// </summary>
    public class StageShell : Singleton<StageShell>
    {
        public bool m_FightingPVPEnemey;
        public bool m_FightingGuildBoss;
        public bool m_FightingWorldBoss;
    }
}
