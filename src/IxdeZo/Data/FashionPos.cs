namespace IxdeZo.Data
{
    /// <summary>The slot a fashion is worn in.</summary>
    public enum FashionPos
    {
        Helmet,
        Mask,
        Bracer,
        Weapon,
        Belt,
        Wing
    }
}
