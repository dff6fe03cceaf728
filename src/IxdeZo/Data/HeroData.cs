namespace IxdeZo.Data
{
    /// <summary>
    /// Serializable row of the hero class table: what every hero of the class starts with and
    /// grows by. AttriConvert lists what each first-level point gives, as "FLAttri#SLAttri#value"
    /// entries separated by commas; SkillSlotLevels and GeniusSlotLevels the hero levels that
    /// unlock each slot; UnlockLevel the current hero's level that opens the class to the account.
    /// </summary>
    [System.Serializable]
    public class HeroData
    {
        public int ID;
        public string HeroType;
        public string RoleName;
        public int RoleID;
        public int MaterialID;
        public int FrameID;
        public int UnlockLevel;
        public float MoveSpeed;
        public float AttackInterval;
        public float Height;
        public float ColliderRadius;
        public float ShootRange;
        public float ScaleValue;
        public float HitAoeRange;
        public string FightMode;
        public string DamageType;
        public string MainAttri;
        public FLAttribute BaseFLAttribute;
        public FLAttribute AttriGrowth;
        public SLAttribute BaseAttribute;
        public string AttriConvert;
        public string SkillSlotLevels;
        public string GeniusSlotLevels;
    }

    /// <summary>
    /// Serializable row of the hero level table: from Level on (until the next row), the exp a
    /// level takes and the free attribute points reaching it gives.
    /// </summary>
    [System.Serializable]
    public class HeroLevelData
    {
        public int Level;
        public int NeedExp;
        public int AttriPoint;
    }

    /// <summary>
    /// Serializable row of the hero upgrade (rebirth) table: the level cap at an upgrade level and
    /// the free attribute points reaching it gives.
    /// </summary>
    [System.Serializable]
    public class HeroUpgradeData
    {
        public int UpgradeLevel;
        public int MaxLevel;
        public int BonusAttri;
    }
}
