namespace IxdeZo.Data
{
    /// <summary>A skill is used in fight (Active) or always works (Passive).</summary>
    public enum SkillType
    {
        Active,
        Passive
    }
}
