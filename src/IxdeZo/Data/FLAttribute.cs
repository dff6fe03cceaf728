/*
 * Keeps six attribute points as plain fields. The indexer lets code walk them by FLAttri, and +
 * adds two sets value by value into a new set.
 */
namespace IxdeZo.Data
{
    /// <summary>A set of first-level attribute points, one value per FLAttri.</summary>
    public class FLAttribute
    {
        public int Strength;
        public int Agility;
        public int Intelligence;
        public int Spirit;
        public int Stamina;
        public int Luck;

        /// <summary>
        /// Maps each FLAttri to its field, so callers can loop over the enum instead of naming each
        /// field.
        /// </summary>
        public int this[FLAttri attri]
        {
            get
            {
                switch (attri)
                {
                    case FLAttri.Strength: return Strength;
                    case FLAttri.Agility: return Agility;
                    case FLAttri.Intelligence: return Intelligence;
                    case FLAttri.Spirit: return Spirit;
                    case FLAttri.Stamina: return Stamina;
                    // Any value not matched above, including an int cast to FLAttri outside the
                    // enum, reads Luck.
                    default: return Luck;
                }
            }
            set
            {
                switch (attri)
                {
                    case FLAttri.Strength: Strength = value; break;
                    case FLAttri.Agility: Agility = value; break;
                    case FLAttri.Intelligence: Intelligence = value; break;
                    case FLAttri.Spirit: Spirit = value; break;
                    case FLAttri.Stamina: Stamina = value; break;
                    // As in the getter, any unmatched value writes Luck.
                    default: Luck = value; break;
                }
            }
        }

        /// <summary>
        /// Returns a new set and leaves both operands unchanged; a null operand throws
        /// NullReferenceException at its first index. For example, Strength 3 plus Strength 4 gives
        /// Strength 7.
        /// </summary>
        public static FLAttribute operator +(FLAttribute a, FLAttribute b)
        {
            var sum = new FLAttribute();
            foreach (FLAttri attri in System.Enum.GetValues(typeof(FLAttri)))
                sum[attri] = a[attri] + b[attri];
            return sum;
        }
    }
}
