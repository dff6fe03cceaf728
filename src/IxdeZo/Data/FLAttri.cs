namespace IxdeZo.Data
{
    /// <summary>The first-level attributes: the points a hero, its equipment and its jewels give.</summary>
    public enum FLAttri
    {
        Strength,
        Agility,
        Intelligence,
        Spirit,
        Stamina,
        Luck
    }
}
