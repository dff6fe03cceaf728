namespace IxdeZo.Data
{
    /// <summary>The slot a piece of equipment is worn in.</summary>
    public enum EquipPos
    {
        Helmet,
        Armour,
        Weapon,
        OHWeapon,
        Glove,
        Boots,
        Necklace,
        Ring
    }
}
