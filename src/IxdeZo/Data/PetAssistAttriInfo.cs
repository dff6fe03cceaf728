using IxdeZo.DataInterface;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// One assist attribute in a pet's slot. Refining spends one essence a time (RefineTimes);
    /// once the spent essences reach the refine table's total for the next level, the level rises
    /// and the value grows.
    /// </summary>
    public class PetAssistAttriInfo : ISkillData
    {
        public int AttriID;
        public string AttriName;
        public PetAttriType AssistantType;
        public AttriQualityType AttriQuality;
        public float Weight;
        public float BaseValue;
        public float GrowValue;
        public int AttriLevel;
        public int RefineTimes;
        /// <summary>The quality of the pet that holds the attribute; it sets the refine cap.</summary>
        public PetQualityType thisParent;

        public PetAssistAttriInfo(PetAttriData data)
        {
            AttriID = data.AttriID;
            AttriName = data.AttriName;
            AssistantType = (PetAttriType)System.Enum.Parse(typeof(PetAttriType), data.AttriType);
            AttriQuality = (AttriQualityType)System.Enum.Parse(typeof(AttriQualityType), data.AttriQuality);
            Weight = data.Weight;
            BaseValue = data.BaseValue;
            GrowValue = data.GrowValue;
        }

        public float TotalValue
        {
            get { return BaseValue + GrowValue * AttriLevel; }
        }

        public int PetAttriPower
        {
            get { return Singleton<PetManager>.Instance.PetAttriFightDic[AttriQuality] * (AttriLevel + 1); }
        }

        /// <summary>The essences the next level takes, or -1 at the cap.</summary>
        public int NextAttriRefineNum
        {
            get { return Singleton<PetManager>.Instance.GetRefineLevelNum(AttriLevel + 1, thisParent); }
        }

        public PetAssistAttriInfo GetCopy()
        {
            return (PetAssistAttriInfo)MemberwiseClone();
        }

        public void SetAttriLevel(int level)
        {
            AttriLevel = level;
        }

        /// <summary>Spends one essence; the result of a level reached, or null.</summary>
        public PetAttributeResult RefineUp()
        {
            RefineTimes += 1;
            if (RefineTimes < Singleton<PetManager>.Instance.GetRefineNum(AttriLevel + 1, thisParent))
            {
                return null;
            }
            AttriLevel += 1;
            return new PetAttributeResult();
        }
    }

    /// <summary>An attribute's level reached by refining, in slot SlotID.</summary>
    public class PetAttributeResult
    {
        public int SlotID;
    }
}
