/*
 * An IPetData built from two comma-separated strings. Each attribute ID is looked up in
 * PetManager.AllAssistAttriInfo, passed through GetCopy and given its matching level, and the
 * results form MySkillList. The remaining members return fixed values or are plain settable
 * properties.
 */
using IxdeZo.DataInterface;
using System;
using System.Collections.Generic;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    public class TempPetClass : IPetData
    {
        public TempPetClass(string petAttri, string attriLevel)
        {
            List<ISkillData> theAssist = new List<ISkillData>();
            List<int> attriList = new List<int>();
            List<int> attriLevelList = new List<int>();
            string[] temp = petAttri.Split(',');
            foreach (var item in temp)
            {
                attriList.Add(int.Parse(item));
            }
            temp = attriLevel.Split(',');
            foreach (var item in temp)
            {
                attriLevelList.Add(int.Parse(item));
            }

            // The two strings pair up by position: "101,205" with "3,1" gives attribute 101 at
            // level 3 and 205 at level 1. A shorter level list throws ArgumentOutOfRangeException,
            // extra levels are ignored, and every ID must exist in AllAssistAttriInfo.
            for (int i = 0; i < attriList.Count; i++)
            {
                PetAssistAttriInfo theInfo = Singleton<PetManager>.Instance
                    .AllAssistAttriInfo.Find(t => t.AttriID == attriList[i]).GetCopy();
                theInfo.SetAttriLevel(attriLevelList[i]);
                theAssist.Add(theInfo);
            }
            MySkillList = theAssist;
        }

        public int PetID { get; private set; }

        public string PetName { get; private set; }

        public float MoveSpeed
        {
            get
            {
                return 1.0f;
            }
        }

        public string PetModelName
        {
            get
            {
                // Built from PetID, so 12 gives "Pet_12".
                return "Pet_" + this.PetID;
            }
        }

        public int MaterialID
        {
            get
            {
                return 2;
            }
        }

        public float SkillInterval
        {
            get
            {
                return 1.0f;
            }
        }

        public float ScaleValue
        {
            get
            {
                return 1.0f;
            }
        }

        public List<ISkillData> MySkillList { get; set; }

        public float Height { get; set; }

        public float ColliderRadius { get; set; }
    }
}
