namespace IxdeZo.Data
{
    /// <summary>The quality of equipment and items, from the lowest to the highest.</summary>
    public enum EquipColor
    {
        White,
        Green,
        Blue,
        Purple,
        Gold
    }
}
