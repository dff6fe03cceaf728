using System.Collections.Generic;

namespace IxdeZo.DataInterface
{
    /// <summary>
    /// What a pet shows in a fight: its model, movement and the skills it brings.
    /// </summary>
    public interface IPetData
    {
        int PetID { get; }
        string PetName { get; }
        float MoveSpeed { get; }
        string PetModelName { get; }
        int MaterialID { get; }
        float SkillInterval { get; }
        float ScaleValue { get; }
        List<ISkillData> MySkillList { get; }
        float Height { get; }
        float ColliderRadius { get; }
    }
}
