using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// A pet's skill and its star. Stars start at 1; each step up costs the skill-up table's
    /// crystals for the current star.
    /// </summary>
    public class PetSkillInfo
    {
        public int SkillId;
        public int PetId;
        public int SkillStar;

        public PetSkillInfo(PetSkillData data)
        {
            SkillId = data.SkillId;
            PetId = data.PetId;
            SkillStar = 1;
        }

        /// <summary>The crystals the next star costs, or -1 at the top star.</summary>
        public int UnLockNextStarNum
        {
            get { return Singleton<PetManager>.Instance.GetSkillUpNum(SkillStar); }
        }

        public PetSkillInfo GetCopy()
        {
            return (PetSkillInfo)MemberwiseClone();
        }

        public void SkillStarUP()
        {
            SkillStar += 1;
        }

        public PetSkillSaveData GetSaveData()
        {
            return new PetSkillSaveData { SkillId = SkillId, SkillStar = SkillStar };
        }
    }
}
