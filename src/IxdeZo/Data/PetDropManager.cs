/*
 * Picks a random pet drop for a given SSId in two weighted steps. First the matching drop event
 * chooses a group, then one drop is chosen by Weight among that group's entries. InitLocalData
 * rebuilds both lists from local tables and clears them first, so a repeat call does not duplicate
 * entries.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using XLua;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
	[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
	[XLua.LuaCallCSharp]
    public class PetDropManager : Singleton<PetDropManager>
    {
        public List<PetDropInfo> TheDropList =new List<PetDropInfo>();

        public List<PetDropEventInfo> AllDropEvent = new List<PetDropEventInfo>();

        [SingletonData("Init", "IxdeZo.Data.ItemManager.InitLocalData", "IxdeZo.Data.EquipManager.InitLocalData", "IxdeZo.Data.GeniusManager.InitLocalData", "IxdeZo.Data.JewelManager.InitLocalData", "IxdeZo.Data.PetManager.InitLocalData", "IxdeZo.Data.FashionManager.InitLocalData")]
        public override void InitLocalData()
        {
            TheDropList.Clear();
            AllDropEvent.Clear();
            LocalData.Instance.PetDrawingDataList.ForEach(t => { TheDropList.Add(new PetDropInfo(t)); });
            LocalData.Instance.PetRandomEventDataList.ForEach(t => { AllDropEvent.Add(new PetDropEventInfo(t)); });
        }

        /// <summary>
        /// 根据场次获取随机到的侍宠掉落
        /// </summary>
        /// <param name="ssId">场次</param>
        /// <returns></returns>
        public PetDropInfo GetRandomDrop(int ssId)
        {
            // Find returns null when no event has this ssId; that case is treated as -1, the
            // same as an event whose list is empty.
            int group = AllDropEvent.Find(t => t.SSId == ssId)?.GetGroupID() ?? -1;
            if (group == -1)
            {
                Debug.LogError("没有指定的随机列表: 关卡" + ssId);
                return null;
            }
            return GetRandomDropInGroup(group);
        }

        private PetDropInfo GetRandomDropInGroup(int groupId)
        {
            var temp = TheDropList.FindAll(dropData => dropData.GroupId == groupId);
            List<RandomObject> theRandomIds = new List<RandomObject>();
            foreach (var item in temp)
            {
                var temp2 = new RandomObject();
                // Each candidate's Id is its position in temp, so the picked Id indexes straight
                // back into temp; PetDropInfo does not override Equals, so IndexOf finds each
                // entry by reference. For example, weights 30 and 70 become {0,30} and {1,70}, and
                // picking Id 1 returns the second drop.
                temp2.Id = temp.IndexOf(item);
                temp2.Weight = item.Weight;
                theRandomIds.Add(temp2);
            }
            var randomId = RandomHelper.GetRandomList(theRandomIds, 1)[0].Id;
            var retValue = temp[randomId];
            return retValue;
        }

    }

}
