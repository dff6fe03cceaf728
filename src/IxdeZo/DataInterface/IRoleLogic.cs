using System.Collections.Generic;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// The fight logic on role data: the player's hero, the roles it fights, a hit of one role on
    /// another, and the roles that come to help.
    /// </summary>
    public interface IRoleLogic
    {
        IRoleData GiveMeAHero();
        List<IRoleData> GiveMeSomeMonster();
        void ProcessHit(IRoleData source, ISkillData skill, IRoleData target, float hitRatio);
        void CallHelpers(IRoleData caller, ISkillData skill, out List<IRoleData> helpers);
    }
}
