using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Utils;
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

        /// <summary>The pets fighting beside the hero: those in the pet slots.</summary>
        public List<PetInfo> PetList { get; private set; }

        public Hero(HeroInfo info, bool isMainHero)
        {
            Info = info;
            IsMainHero = isMainHero;
            PetList = new List<PetInfo>();
        }

        public void UpdatePets()
        {
            PetList.Clear();
            foreach (PetInfo pet in Singleton<PetManager>.Instance.CurrentPetSlot.Values)
            {
                if (pet != null)
                {
                    PetList.Add(pet);
                }
            }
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
