/*
 * Holds ten float growth values as a value type: one is built from a refine table row and more are
 * added with +. The indexer lets a caller walk them by SLAttri. A default SLAttribute is all
 * zeros, so starting from it and adding rows gives their total, for example 0 + Attack 2 + Attack
 * 3 = Attack 5.
 */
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

        /// <summary>
        /// Only the ten growth values are taken; the row's Position and LimitLevel are dropped.
        /// </summary>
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

        /// <summary>
        /// Each SLAttri maps to the field of the same name; any other value, even an out-of-range
        /// cast such as (SLAttri)42, reads and writes Mgp.
        /// </summary>
        public float this[SLAttri attri]
        {
            get
            {
                switch (attri)
                {
                    case SLAttri.MaxHP: return MaxHP;
                    case SLAttri.Attack: return Attack;
                    case SLAttri.Armour: return Armour;
                    case SLAttri.MagicRes: return MagicRes;
                    case SLAttri.Dodge: return Dodge;
                    case SLAttri.Hit: return Hit;
                    case SLAttri.Tenacity: return Tenacity;
                    case SLAttri.Crit: return Crit;
                    case SLAttri.Arp: return Arp;
                    default: return Mgp;
                }
            }
            // Because this is a struct, setting through the indexer on a copy, such as an element
            // read out of a list, changes only that copy.
            set
            {
                switch (attri)
                {
                    case SLAttri.MaxHP: MaxHP = value; break;
                    case SLAttri.Attack: Attack = value; break;
                    case SLAttri.Armour: Armour = value; break;
                    case SLAttri.MagicRes: MagicRes = value; break;
                    case SLAttri.Dodge: Dodge = value; break;
                    case SLAttri.Hit: Hit = value; break;
                    case SLAttri.Tenacity: Tenacity = value; break;
                    case SLAttri.Crit: Crit = value; break;
                    case SLAttri.Arp: Arp = value; break;
                    default: Mgp = value; break;
                }
            }
        }

        public static SLAttribute operator +(SLAttribute a, SLAttribute b)
        {
            // The local is declared without new, so C# accepts the return only once all ten fields
            // are set; a field added to the struct must also get a line here, or it won't compile.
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
