namespace IxdeZo.Data
{
    /// <summary>Where a reward comes from.</summary>
    public enum RewardSourceType
    {
        Task,
        Activity,
        PetOnce,
        PetTence,
        Pet,
        SignUp,
        Other
    }
}
