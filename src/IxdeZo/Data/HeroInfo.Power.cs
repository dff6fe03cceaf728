using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    public partial class HeroInfo
    {
        /// <summary>The hero's fight power, as FightPowerAccountManager last summed it.</summary>
        public ObscuredInt TotalPower { get; set; }
    }
}
