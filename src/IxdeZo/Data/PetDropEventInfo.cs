/*
 * Parses one drop event's PDropData string into weighted group IDs and picks one on request;
 * PetDropManager then draws a drop from that group.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

namespace IxdeZo.Data
{
    public class PetDropEventInfo
    {
        public int SSId;
        
        public List<RandomObject> DropDic = new List<RandomObject>();

        public PetDropEventInfo(PetRandomEventData data)
        {
            SSId = data.SSId;
            DropDic.Clear();
            var diclist = data.PDropData.Split(',');
            for (int i = 0; i < diclist.Length; i++)
            {
                // Each comma-separated entry must be id#weight: "3#60,7#40" gives group 3 with
                // weight 60 and group 7 with weight 40, and a missing '#' or a non-number throws.
                int id = int.Parse(diclist[i].Split('#')[0]);
                int weight = int.Parse(diclist[i].Split('#')[1]);
                RandomObject theDrop = new RandomObject();
                theDrop.Id = id;
                theDrop.Weight = weight;
                DropDic.Add(theDrop);
            }
        }


        public int GetGroupID()
        {
            // -1 means no group is available.
            if (DropDic == null || DropDic.Count == 0) return -1;
            return RandomHelper.GetRandomList(DropDic, 1)[0].Id;
        }
        
    }
}
