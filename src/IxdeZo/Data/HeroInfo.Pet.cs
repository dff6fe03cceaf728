namespace IxdeZo.Data
{
    /// <summary>The hero's use of the pet drawing's activity discount.</summary>
    public partial class HeroInfo
    {
        /// <summary>The discounted ten-draws the hero has made in the pet activity.</summary>
        public int PetDiscountCount { get; set; }

        /// <summary>The version of the pet activity PetDiscountCount counts in.</summary>
        public int PetDiscountVersion { get; set; }
    }
}
