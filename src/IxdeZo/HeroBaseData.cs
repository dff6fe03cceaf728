using IxdeZo.Data;

namespace IxdeZo
{
    /// <summary>What the account keeps of each of its heroes, to choose one at login.</summary>
    public class HeroBaseData
    {
        public long HeroUUID;
        public HeroType HeroType;
        public string HeroName;
        public string HeroIconKey;
    }
}
