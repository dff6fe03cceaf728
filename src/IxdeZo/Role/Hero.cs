using IxdeZo.Data;

namespace IxdeZo.Role
{
    /// <summary>
    /// A hero fighting on the stage, played from a hero's data. The main hero is the player's own.
    /// </summary>
    public class Hero
    {
        public HeroInfo Info { get; private set; }

        public bool IsMainHero { get; private set; }

        public Hero(HeroInfo info, bool isMainHero)
        {
            Info = info;
            IsMainHero = isMainHero;
        }
    }
}
