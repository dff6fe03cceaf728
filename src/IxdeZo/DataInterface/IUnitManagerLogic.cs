using System.Collections.Generic;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// The fight logic on the roles of the stage: the player's hero, the roles it fights, and the
    /// hits and skills they deal.
    /// </summary>
    public interface IUnitManagerLogic
    {
        IUnitBehaviorData GiveMeAHero();
        List<IUnitBehaviorData> GiveMeSomeMonster();
        void ProcessHit(HitMessage message);
        void ProcessSkillSelf(SkillMessage message);
        void ProcessSkillHit(SkillMessage message);
    }
}
