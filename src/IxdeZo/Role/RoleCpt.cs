using System;
using IxdeZo.DataInterface;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.Role
{
    /// <summary>
    /// The component of a role on the stage: the role it shows, the data it fights with, its life
    /// and the enemy it fights. While it lives it is one of RoleManager's roles on the stage.
    /// </summary>
    public class RoleCpt : MonoBehaviour
    {
        public IUnitBehaviorData Role { get; private set; }

        public IRoleData Data { get; private set; }

        public float CurHP { get; private set; }

        public RoleCpt Enemy { get; set; }

        /// <summary>Shows the role, at its full life.</summary>
        public void SetRole(IUnitBehaviorData role, IRoleData data)
        {
            Role = role;
            Data = data;
            CurHP = data.MaxHP;
        }

        public void TakeDamage(float damage)
        {
            CurHP = Math.Max(0f, CurHP - damage);
        }

        public void Heal(float hp)
        {
            CurHP = Math.Min(Data.MaxHP, CurHP + hp);
        }

        private void Awake()
        {
            Singleton<RoleManager>.Instance.RoleCptList.Add(this);
        }

        private void OnDestroy()
        {
            Singleton<RoleManager>.Instance.RoleCptList.Remove(this);
        }
    }
}
