using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Role;
using UnityEngine;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// A role as it behaves on the stage: its model and movement, whether a hit is critical, its
    /// area hits, skills and life, and where its life bar is shown. It is shown by a RoleCpt and
    /// fights an enemy RoleCpt.
    /// </summary>
    public interface IUnitBehaviorData
    {
        string RoleName { get; }
        HeroType RoleType { get; }
        int RoleId { get; }
        float MoveSpeed { get; }
        float ModelRadius { get; }
        float AttackInterval { get; }
        bool IsCrit { get; }
        bool HasHitAoe { get; }
        float HitAoeRange { get; }
        List<ISkillData> Skills { get; }
        bool ALive { get; }
        float HpRatio { get; }
        Vector2 LifeBarScreenPos { get; set; }
        void SetEnemy(RoleCpt roleCpt);
        void SetRoleCpt(RoleCpt roleCpt);
    }
}
