namespace IxdeZo.Data
{
    /// <summary>
    /// What a jewel does: the first six add the first-level attribute of the same name (common
    /// jewels), the Gem_ ones give a jewel skill (super jewels).
    /// </summary>
    public enum JewelEffectType
    {
        Strength,
        Agility,
        Intelligence,
        Spirit,
        Stamina,
        Luck,
        Gem_ExtraAtk,
        Gem_Bleed,
        Gem_MissFog,
        Gem_Fog,
        Gem_StarFall,
        Gem_LightChain
    }
}
