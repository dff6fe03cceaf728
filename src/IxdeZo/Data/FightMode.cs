namespace IxdeZo.Data
{
    /// <summary>How a role fights: close by (Melee) or from its shoot range (Ranged).</summary>
    public enum FightMode
    {
        Melee,
        Ranged
    }
}
