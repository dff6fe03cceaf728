namespace IxdeZo.Data
{
    /// <summary>
    /// The second-level attributes an equipment slot gains from refining: one row of a class
    /// refine table, or the sum of several.
    /// </summary>
    public struct SLAttribute
    {
        public float MaxHP;
        public float Attack;
        public float Armour;
        public float MagicRes;
        public float Dodge;
        public float Hit;
        public float Tenacity;
        public float Crit;
        public float Arp;
        public float Mgp;

        public SLAttribute(RefineAttriData data)
        {
            MaxHP = data.MaxHP;
            Attack = data.Attack;
            Armour = data.Armour;
            MagicRes = data.MagicRes;
            Dodge = data.Dodge;
            Hit = data.Hit;
            Tenacity = data.Tenacity;
            Crit = data.Crit;
            Arp = data.Arp;
            Mgp = data.Mgp;
        }

        public static SLAttribute operator +(SLAttribute a, SLAttribute b)
        {
            SLAttribute sum;
            sum.MaxHP = a.MaxHP + b.MaxHP;
            sum.Attack = a.Attack + b.Attack;
            sum.Armour = a.Armour + b.Armour;
            sum.MagicRes = a.MagicRes + b.MagicRes;
            sum.Dodge = a.Dodge + b.Dodge;
            sum.Hit = a.Hit + b.Hit;
            sum.Tenacity = a.Tenacity + b.Tenacity;
            sum.Crit = a.Crit + b.Crit;
            sum.Arp = a.Arp + b.Arp;
            sum.Mgp = a.Mgp + b.Mgp;
            return sum;
        }
    }
}
