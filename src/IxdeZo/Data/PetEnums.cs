namespace IxdeZo.Data
{
    /// <summary>Null: not generated yet; Available: generated; Assist: in a slot.</summary>
    public enum PetState
    {
        Null,
        Available,
        Assist
    }

    /// <summary>What a pet's assist attribute adds to.</summary>
    public enum PetAttriType
    {
        AddGold,
        AddEquipRate,
        AddExp
    }

    public enum PetQualityType
    {
        C,
        B,
        A,
        S
    }

    /// <summary>The quality of an assist attribute, which sets its fight power.</summary>
    public enum AttriQualityType
    {
        Normal,
        Good,
        Excellent
    }
}
