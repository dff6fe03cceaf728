/*
 * Declares the pet tables of LocalData, plus ModuleUnlockDataList, each loaded at Awake from the
 * resource with the same name. Four lists share the PetUpData row type, so only their field names
 * tell refine, star, level and skill upgrades apart.
 */
using System.Collections.Generic;
using FensaVel.Guider;

namespace IxdeZo.Data
{
    public partial class LocalData
    {
        public List<PetData> AllPetData;
        public List<PetAttriData> PetAttriDataList;
        public List<PetSkillData> PetSkillDataList;
        public List<PetSkillPowerData> PetSkillPowerDataList;
        public List<PetPowerAttriData> PetPowerAttriList;
        public List<PetUpData> PetAttriRefineList;
        public List<PetUpData> PetStarUpList;
        public List<PetUpData> PetLevelUpList;
        public List<PetUpData> PetSkillUpList;
        public List<PetDrawingRewardPoolData> PetDrawingDataList;
        public List<PetRandomEventData> PetRandomEventDataList;
        public List<ModuleUnlockData> ModuleUnlockDataList;
        public List<PetDrawingItemData> PetDrawingItemDataList;
    }
}
