using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// A pet of the current hero. It is generated from fragments at star 1 and level 1; each star
    /// (bought with fragments) brings one assist attribute slot. Its experience counts from
    /// generation on, and its level follows it, never above the hero's level.
    /// </summary>
    public class PetInfo
    {
        public int PetID;
        public string PetName;
        public PetQualityType ThisQuality;
        /// <summary>The fragments a pet already owned turns into.</summary>
        public int ChangeFragNum;
        public PetState CurrentPetState;
        /// <summary>0: plain; 1: golden.</summary>
        public int ColorType;
        public ObscuredInt CurrentStar;
        public ObscuredInt CurrentLevel;
        public ObscuredInt CurExp;
        public List<PetAssistAttriInfo> AssistAttriInfoSlot = new List<PetAssistAttriInfo>();
        public List<PetSkillInfo> PetSkillList = new List<PetSkillInfo>();

        public PetInfo(PetData data)
        {
            PetID = data.PetId;
            PetName = data.PetName;
            ThisQuality = (PetQualityType)System.Enum.Parse(typeof(PetQualityType), data.Quality);
            ChangeFragNum = data.ChangeFragNum;
            CurrentPetState = PetState.Null;
            ResetSkills();
        }

        private PetManager Manager
        {
            get { return Singleton<PetManager>.Instance; }
        }

        /// <summary>The attributes in the pet's slots.</summary>
        public List<PetAssistAttriInfo> CurrentAssistAttri
        {
            get { return AssistAttriInfoSlot.FindAll(t => t != null); }
        }

        /// <summary>The fragments the next star (star 1: generating) takes, or -1 at the top.</summary>
        public ObscuredInt NextStarUnlockNum
        {
            get { return Manager.GetStarUpNum(this, CurrentStar + 1); }
        }

        /// <summary>The total experience the next level takes, or -1 at the top or the hero's level.</summary>
        public ObscuredInt NextLevelUpNum
        {
            get
            {
                if (CurrentLevel >= (int)User.Me.CurHero.CurLevel)
                {
                    return -1;
                }
                return Manager.GetLevelUpNum(CurrentLevel);
            }
        }

        public int PetSkillPower
        {
            get
            {
                int power = 0;
                PetSkillList.ForEach(t => power += Manager.PetPowerDic[ThisQuality] * t.SkillStar);
                return power;
            }
        }

        /// <summary>Spends the fragments of star 1 and makes the pet, with one random attribute.</summary>
        public void Generate()
        {
            Manager.UsePetFragNum(PetID, NextStarUnlockNum);
            CurrentStar = 1;
            CurrentLevel = 1;
            CurExp = 0;
            ResetSkills();
            AssistAttriInfoSlot.Clear();
            AssistAttriInfoSlot.Add(Manager.GetRandomAttribute(this));
        }

        /// <summary>
        /// Spends the fragments of the next star and adds a slot with a random attribute. False,
        /// with nothing spent, at the top star or without the fragments.
        /// </summary>
        public bool StarUp()
        {
            int need = NextStarUnlockNum;
            if (need == -1 || Manager.GetPetFragNum(PetID) < need)
            {
                return false;
            }
            Manager.UsePetFragNum(PetID, need);
            CurrentStar += 1;
            AssistAttriInfoSlot.Add(Manager.GetRandomAttribute(this));
            Singleton<MessageManager>.Instance.CastEvent("Data", "PetStarUp");
            return true;
        }

        public void GetGolden()
        {
            ColorType = 1;
        }

        /// <summary>Back to level 1 with no experience.</summary>
        public void RebornPet()
        {
            CurrentLevel = 1;
            CurExp = 0;
        }

        /// <summary>A reborn by item: back to level 1 with no experience.</summary>
        public void RebornPetByItem()
        {
            RebornPet();
        }

        public void AddExp(int exp)
        {
            CurExp += exp;
            FixPetLevel();
        }

        /// <summary>Raises the level as far as the experience reaches.</summary>
        public void FixPetLevel()
        {
            while (CurrentLevel > 0 && NextLevelUpNum != -1 && CurExp >= NextLevelUpNum)
            {
                CurrentLevel += 1;
            }
        }

        public PetSaveData GetSaveData()
        {
            PetSaveData data = new PetSaveData();
            data.PetId = PetID;
            data.CurrentStar = CurrentStar;
            data.CurrentLevel = CurrentLevel;
            data.CurExp = CurExp;
            data.PetState = CurrentPetState.ToString();
            data.ColorType = ColorType;
            data.PetSkillSaveData = PetSkillList[0].GetSaveData();
            // Each slot as AttriID#AttriLevel#RefineTimes, joined by commas.
            List<string> slots = new List<string>();
            AssistAttriInfoSlot.ForEach(t => slots.Add(t.AttriID + "#" + t.AttriLevel + "#" + t.RefineTimes));
            data.PetAssistSaveArray = string.Join(",", slots.ToArray());
            return data;
        }

        public void ResolveData(PetSaveData data)
        {
            CurrentStar = data.CurrentStar;
            CurrentLevel = data.CurrentLevel;
            CurExp = data.CurExp;
            CurrentPetState = (PetState)System.Enum.Parse(typeof(PetState), data.PetState);
            ColorType = data.ColorType;
            if (data.PetSkillSaveData != null)
            {
                PetSkillList[0].SkillStar = data.PetSkillSaveData.SkillStar;
            }
            AssistAttriInfoSlot.Clear();
            if (!string.IsNullOrEmpty(data.PetAssistSaveArray))
            {
                foreach (string slot in data.PetAssistSaveArray.Split(','))
                {
                    string[] args = slot.Split('#');
                    int id = int.Parse(args[0]);
                    PetAssistAttriInfo attri = Manager.AllAssistAttriInfo.Find(t => t.AttriID == id).GetCopy();
                    attri.SetAttriLevel(int.Parse(args[1]));
                    attri.RefineTimes = int.Parse(args[2]);
                    attri.thisParent = ThisQuality;
                    AssistAttriInfoSlot.Add(attri);
                }
            }
        }

        private void ResetSkills()
        {
            PetSkillList.Clear();
            Manager.AllPetSkillInfo.FindAll(t => t.PetId == PetID).ForEach(t => PetSkillList.Add(t.GetCopy()));
        }
    }
}
