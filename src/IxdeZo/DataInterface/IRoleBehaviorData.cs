using System.Collections.Generic;
using IxdeZo.Data;
using IxdeZo.Role;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// A role as it behaves in a fight: its model and movement, whether a hit is critical, its
    /// area hits, skills, life, fight mode and shoot range. It is shown by a RoleCpt and fights an
    /// enemy RoleCpt.
    /// </summary>
    public interface IRoleBehaviorData
    {
        string RoleName { get; }
        HeroType RoleType { get; }
        int RoleId { get; }
        float MoveSpeed { get; }
        float ModelRadius { get; }
        float ModelScale { get; }
        float AttackInterval { get; }
        bool IsCrit { get; }
        bool HasHitAoe { get; }
        float HitAoeRange { get; }
        List<ISkillData> Skills { get; }
        bool ALive { get; }
        float HpRatio { get; }
        FightMode FightMode { get; }
        float ShootRange { get; }
        void SetEnemy(RoleCpt role);
        void SetRoleCpt(RoleCpt cpt);
    }
}
