/*
 * Save record for one pet: ID, star, level, experience, state, color, skill data and an assist
 * string.
 */
using UnityEngine;

namespace IxdeZo.Data
{
    public class PetSaveData
    {
        public int PetId;
        public int CurrentStar;
        public int CurrentLevel;
        public int CurExp;
        public string PetState;
        public int ColorType;
        public PetSkillSaveData PetSkillSaveData;
        public string PetAssistSaveArray;
    }
}
