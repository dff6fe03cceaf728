/*
 * The four hero classes; saves and class table rows name them as strings.
 */
namespace IxdeZo.Data
{
    /// <summary>The hero's class.</summary>
    public enum HeroType
    {
        Warrior,
        Knight,
        Archer,
        Mage
    }
}
