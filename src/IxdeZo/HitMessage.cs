using IxdeZo.Role;

namespace IxdeZo
{
    /// <summary>A hit of one role on another, at a ratio of the attacker's attack.</summary>
    public class HitMessage
    {
        public RoleCpt Source;
        public RoleCpt Target;
        public float HitRatio;
    }
}
