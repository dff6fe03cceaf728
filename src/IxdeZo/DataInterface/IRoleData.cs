using System.Collections.Generic;
using IxdeZo.Data;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// What a role fights with: its class, level, model and movement, its fighting values and its
    /// skills. DamageType is the attribute that resists its hits (Armour or MagicRes).
    /// </summary>
    public interface IRoleData
    {
        string RoleName { get; }
        HeroType RoleType { get; }
        int RoleID { get; }
        int RoleLevel { get; }
        float MoveSpeed { get; }
        float AttackInterval { get; }
        float ColliderRadius { get; }
        float ScaleValue { get; }
        float ShootRange { get; }
        FightMode FightMode { get; }
        SLAttri DamageType { get; }
        float MaxHP { get; }
        float Attack { get; }
        float Armour { get; }
        float MagicRes { get; }
        float Crit { get; }
        List<ISkillData> MySkillList { get; }
    }
}
