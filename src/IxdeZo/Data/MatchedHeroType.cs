namespace IxdeZo.Data
{
    /// <summary>The hero class a thing is made for; All fits every class.</summary>
    public enum MatchedHeroType
    {
        All,
        Warrior,
        Knight,
        Archer,
        Mage
    }
}
