using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.DataInterface;
using IxdeZo.Utils;
using IxdeZo.Fashion;
using UnityEngine;

namespace IxdeZo.Role
{
    /// <summary>
    /// A hero fighting on the stage, played from a hero's data. The main hero is the player's own.
    /// Its life is its RoleCpt's.
    /// </summary>
    public class Hero : IRoleBehaviorData, IUnitBehaviorData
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

        private RoleCpt roleCpt;

        public string RoleName
        {
            get { return Info.RoleName; }
        }

        public HeroType RoleType
        {
            get { return Info.RoleType; }
        }

        public int RoleId
        {
            get { return Info.RoleID; }
        }

        public float MoveSpeed
        {
            get { return Info.MoveSpeed; }
        }

        public float ModelRadius
        {
            get { return Info.ColliderRadius; }
        }

        public float ModelScale
        {
            get { return Info.ScaleValue; }
        }

        public float AttackInterval
        {
            get { return Info.AttackInterval; }
        }

        /// <summary>Whether this hit is critical: the hero's Crit is its chance in percent.</summary>
        public bool IsCrit
        {
            get { return UnityEngine.Random.value * 100f < Info.Crit; }
        }

        public bool HasHitAoe
        {
            get { return HitAoeRange > 0f; }
        }

        public float HitAoeRange
        {
            get { return Singleton<HeroManager>.Instance.HeroTypeDic[Info.HeroType].HitAoeRange; }
        }

        public List<ISkillData> Skills
        {
            get { return Info.MySkillList; }
        }

        public bool ALive
        {
            get { return roleCpt != null && roleCpt.CurHP > 0f; }
        }

        public float HpRatio
        {
            get { return roleCpt.CurHP / Info.MaxHP; }
        }

        public FightMode FightMode
        {
            get { return Info.FightMode; }
        }

        public float ShootRange
        {
            get { return Info.ShootRange; }
        }

        public Vector2 LifeBarScreenPos { get; set; }

        public void SetEnemy(RoleCpt role)
        {
            roleCpt.Enemy = role;
        }

        /// <summary>Shows the hero by the component, at the hero's full life.</summary>
        public void SetRoleCpt(RoleCpt cpt)
        {
            roleCpt = cpt;
            cpt.SetRole(this, Info);
        }
    }
}
