namespace IxdeZo.DataInterface
{
    /// <summary>
    /// Something a role uses in a fight as a skill: a skill, or a pet's assist attribute.
    /// </summary>
    public interface ISkillData
    {
    }
}
