using System.Collections.Generic;
using IxdeZo.DataInterface;
using IxdeZo.Role;

namespace IxdeZo
{
    /// <summary>
    /// A skill a role uses, at a ratio: of its attack on each target, or of its own life when it
    /// acts on the role itself.
    /// </summary>
    public class SkillMessage
    {
        public RoleCpt Source;
        public ISkillData Skill;
        public List<RoleCpt> Targets = new List<RoleCpt>();
        public float SkillRatio;
    }
}
