namespace FensaVel.Guider
{
    /// <summary>The game modules the guide unlocks stage by stage.</summary>
    public enum ModuleEnum
    {
        PetCommon
    }

    /// <summary>One row of the module unlock table: the stage whose pass unlocks the module.</summary>
    [System.Serializable]
    public class ModuleUnlockData
    {
        public string Module;
        public int UnlockStage;
    }
}
