namespace IxdeZo.Data
{
    /// <summary>The second-level attributes, the fighting values the first-level ones grow into.</summary>
    public enum SLAttri
    {
        MaxHP,
        Attack,
        Armour,
        MagicRes,
        Dodge,
        Hit,
        Tenacity,
        Crit,
        Arp,
        Mgp
    }
}
