namespace IxdeZo.Data
{
    /// <summary>The kinds of reward the game gives.</summary>
    public enum CommonRewardType
    {
        Gold,
        Diamond,
        Honour,
        GeniusFrag,
        Item,
        Jewel,
        PetFrag,
        Pet,
        Fashion
    }
}
