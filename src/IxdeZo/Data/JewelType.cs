namespace IxdeZo.Data
{
    /// <summary>Common jewels add attributes; super jewels carry a jewel skill.</summary>
    public enum JewelType
    {
        Common,
        Super
    }
}
