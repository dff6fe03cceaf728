using IxdeZo.Data;
using IxdeZo.Fashion;
using UnityEngine;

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

        private FashionCpt fashionCpt;

        /// <summary>The component that shows the hero's fashions, on a model of its own.</summary>
        public FashionCpt FashionCpt
        {
            get
            {
                if (fashionCpt == null)
                    fashionCpt = new GameObject(Info.HeroName).AddComponent<FashionCpt>();
                return fashionCpt;
            }
        }
    }
}
