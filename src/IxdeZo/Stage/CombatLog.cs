namespace IxdeZo.Stage
{
    /// <summary>
    /// One hit of a fight: the role that dealt it and the damage done. The stage casts it on the
    /// "Stage" channel as the "newValue" of a "NewCombatLog" event.
    /// </summary>
    public class CombatLog
    {
        public object SourceRole;
        public int DamageValue;

        public CombatLog(object sourceRole, int damageValue)
        {
            SourceRole = sourceRole;
            DamageValue = damageValue;
        }
    }
}
