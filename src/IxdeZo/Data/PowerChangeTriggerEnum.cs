namespace IxdeZo.Data
{
    /// <summary>
    /// The source of fight power that changed. Cast as the key of an event on the "TotalPower"
    /// channel, it makes FightPowerAccountManager refresh that source.
    /// </summary>
    public enum PowerChangeTriggerEnum
    {
        Attri,
        Skill,
        Genius,
        Pet,
        Jewel
    }
}
