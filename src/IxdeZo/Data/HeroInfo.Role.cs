using System;
using System.Collections.Generic;
using System.Linq;
using IxdeZo.DataInterface;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero as a role in a fight: what its class gives (HeroManager's class table row for its
    /// HeroType), the fighting values of its final attributes and the pets fighting beside it.
    /// </summary>
    public partial class HeroInfo : IRoleData
    {
        public HeroInfo()
        {
        }

        /// <summary>A hero of the row's class.</summary>
        public HeroInfo(HeroData data)
        {
            HeroType = (HeroType)Enum.Parse(typeof(HeroType), data.HeroType);
        }

        private HeroData Data
        {
            get { return Singleton<HeroManager>.Instance.HeroTypeDic[HeroType]; }
        }

        /// <summary>The id of the hero's class.</summary>
        public int ID
        {
            get { return Data.ID; }
        }

        public string RoleName
        {
            get { return Data.RoleName; }
        }

        public HeroType RoleType
        {
            get { return HeroType; }
        }

        public float MoveSpeed
        {
            get { return Data.MoveSpeed; }
        }

        public float AttackInterval
        {
            get { return Data.AttackInterval; }
        }

        public int RoleID
        {
            get { return Data.RoleID; }
        }

        public int MaterialID
        {
            get { return Data.MaterialID; }
        }

        public int RoleLevel
        {
            get { return CurLevel; }
        }

        public float Height
        {
            get { return Data.Height; }
        }

        public float ColliderRadius
        {
            get { return Data.ColliderRadius; }
        }

        public FightMode FightMode
        {
            get { return (FightMode)Enum.Parse(typeof(FightMode), Data.FightMode); }
        }

        public float ShootRange
        {
            get { return Data.ShootRange; }
        }

        public float MaxHP
        {
            get { return FinalAttribute.MaxHP; }
        }

        public float Attack
        {
            get { return FinalAttribute.Attack; }
        }

        /// <summary>The attribute that resists the hero's hits: Armour or MagicRes.</summary>
        public SLAttri DamageType
        {
            get { return (SLAttri)Enum.Parse(typeof(SLAttri), Data.DamageType); }
        }

        public float Armour
        {
            get { return FinalAttribute.Armour; }
        }

        public float MagicRes
        {
            get { return FinalAttribute.MagicRes; }
        }

        public float Dodge
        {
            get { return FinalAttribute.Dodge; }
        }

        public float Hit
        {
            get { return FinalAttribute.Hit; }
        }

        public float Tenacity
        {
            get { return FinalAttribute.Tenacity; }
        }

        public float Crit
        {
            get { return FinalAttribute.Crit; }
        }

        public float Arp
        {
            get { return FinalAttribute.Arp; }
        }

        public float Mgp
        {
            get { return FinalAttribute.Mgp; }
        }

        public float ScaleValue
        {
            get { return Data.ScaleValue; }
        }

        /// <summary>The pet slots, PetManager's.</summary>
        public Dictionary<int, PetInfo> CurrentPetSlot
        {
            get { return Singleton<PetManager>.Instance.CurrentPetSlot; }
        }

        /// <summary>The pets the hero fights with: those in the slots.</summary>
        public List<PetInfo> MyPetList
        {
            get { return CurrentPetSlot.Values.Where(pet => pet != null).ToList(); }
        }

        /// <summary>All the pets the hero has.</summary>
        public List<PetInfo> MyPetInfoList
        {
            get { return Singleton<PetManager>.Instance.CurrentPetList; }
        }

        /// <summary>The totem of the totem table whose pets are all in the hero's slots, or null.</summary>
        public TotemInfo MyTotemInfo
        {
            get
            {
                List<PetInfo> pets = MyPetList;
                return MonoSingleton<LocalData>.Instance.TotemDataList.Find(t => t.PetIDs.All(id => pets.Exists(pet => pet.PetID == id)));
            }
        }

        public HeroInfo GetCopy()
        {
            return (HeroInfo)MemberwiseClone();
        }
    }
}
