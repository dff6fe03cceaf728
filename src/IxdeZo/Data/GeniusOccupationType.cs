namespace IxdeZo.Data
{
    /// <summary>The heroes a genius suits: those who fight with physical or with magic damage.</summary>
    public enum GeniusOccupationType
    {
        Physical,
        Magic
    }
}
