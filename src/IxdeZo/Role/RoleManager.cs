using System;
using System.Collections.Generic;
using System.Linq;
using IxdeZo.Data;
using IxdeZo.DataInterface;
using IxdeZo.Stage;
using IxdeZo.Utils;

namespace IxdeZo.Role
{
    /// <summary>
    /// The roles on the stage; the player's own hero is played from the current hero's data.
    /// The roles fighting it are the others on the stage. A hit casts its CombatLog on the "Stage"
    /// channel.
    /// </summary>
    public class RoleManager : Singleton<RoleManager>, IRoleLogic, IUnitManagerLogic
    {
        /// <summary>The components of the roles on the stage.</summary>
        public List<RoleCpt> RoleCptList = new List<RoleCpt>();

        private Hero myHero;

        public Hero MyHero()
        {
            if (myHero == null || myHero.Info != User.Me.CurHero)
            {
                myHero = new Hero(User.Me.CurHero, true);
            }
            return myHero;
        }

        public IUnitBehaviorData GiveMeAHero()
        {
            return MyHero();
        }

        IRoleData IRoleLogic.GiveMeAHero()
        {
            return User.Me.CurHero;
        }

        public List<IUnitBehaviorData> GiveMeSomeMonster()
        {
            return Enemies().Select(c => c.Role).ToList();
        }

        List<IRoleData> IRoleLogic.GiveMeSomeMonster()
        {
            return Enemies().Select(c => c.Data).ToList();
        }

        public void ProcessHit(IRoleData source, ISkillData skill, IRoleData target, float hitRatio)
        {
            Hit(Find(source), Find(target), hitRatio);
        }

        /// <summary>The helpers are the other roles on the stage fighting the same enemy.</summary>
        public void CallHelpers(IRoleData caller, ISkillData skill, out List<IRoleData> helpers)
        {
            RoleCpt callerCpt = Find(caller);
            helpers = RoleCptList.Where(c => c != callerCpt && c.Enemy == callerCpt.Enemy).Select(c => c.Data).ToList();
        }

        public void ProcessHit(HitMessage message)
        {
            Hit(message.Source, message.Target, message.HitRatio);
        }

        public void ProcessSkillSelf(SkillMessage message)
        {
            message.Source.Heal(message.Source.Data.MaxHP * message.SkillRatio);
        }

        public void ProcessSkillHit(SkillMessage message)
        {
            foreach (RoleCpt target in message.Targets)
                Hit(message.Source, target, message.SkillRatio);
        }

        private List<RoleCpt> Enemies()
        {
            Hero hero = MyHero();
            return RoleCptList.FindAll(c => c.Role != hero);
        }

        private RoleCpt Find(IRoleData data)
        {
            return RoleCptList.Find(c => c.Data == data);
        }

        /// <summary>
        /// The attack at the ratio, doubled when critical, less the target's resistance to the
        /// attacker's damage type; at least 1.
        /// </summary>
        private void Hit(RoleCpt source, RoleCpt target, float ratio)
        {
            IRoleData attacker = source.Data;
            float resist = attacker.DamageType == SLAttri.MagicRes ? target.Data.MagicRes : target.Data.Armour;
            float attack = attacker.Attack * ratio * (source.Role.IsCrit ? 2f : 1f);
            int damage = Math.Max(1, (int)(attack - resist));
            target.TakeDamage(damage);
            Singleton<MessageManager>.Instance.CastEvent("Stage", null, new CombatLog(source.Role, damage), "NewCombatLog");
        }
    }
}
