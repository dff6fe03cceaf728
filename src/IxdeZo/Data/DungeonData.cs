/*
 * Holds dungeon definitions read from table rows, plus a per-dungeon progress record for saving.
 * DungeonInfo copies a DungeonData row and turns its drop string into a map from item to drop
 * chance. It looks items up in ItemManager's AllItemDic, which must already hold every listed ID.
 * GetDungeonBoss builds the boss from MonsterManager's list at this dungeon's boss level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxdeZo.Data;
using XLua;
using IxdeZo.Utils;

namespace IxdeZo.Data {
    [Serializable]
    public class DungeonData {
        public int DungeonId;
        public int LevelId;
        public string Name;
        public string SceneName;

        public int BossId;
        public int BossLevel;

        public int UnlockStageId;

        /// <summary>
        /// Comma-separated entries, each an item ID and a chance joined by '#'.
        /// </summary>
        public string DropData;
        public string ModelName;
        public float ClearGold;
        public float ClearExp;
    }

    [Serializable]
    public class DungeonSaveData {
        /// <summary>
        /// Progress record for one dungeon, keyed by DungeonId alongside PassStageId.
        /// </summary>
        public int DungeonId;
        public int PassStageId;
    }

    [Hotfix]
    [LuaCallCSharp]
    public class DungeonInfo {

        public DungeonInfo(DungeonData duData) {
            ItemDropChanceDic = new Dictionary<ItemInfo, float>();

            DungeonId = duData.DungeonId;
            LevelId = duData.LevelId;
            Name = duData.Name;
            SceneName = duData.SceneName;
            BossId = duData.BossId;
            BossLevel = duData.BossLevel;
            UnlockStageId = duData.UnlockStageId;
            ModelName = duData.ModelName;
            ClearGold = duData.ClearGold;
            ClearExp = duData.ClearExp;
            // For example, "5#0.2,7#0.5" gives two entries: item 5 at 0.2 and item 7 at 0.5. A
            // malformed entry, an ID missing from AllItemDic, or the same item listed twice throws
            // and stops construction.
            string[] temp = duData.DropData.Split(',');
            for (int i = 0; i < temp.Length; i++) {
                string[] s = temp[i].Split('#');
                int id = int.Parse(s[0]);
                float num = float.Parse(s[1]);
                ItemInfo item = Singleton<ItemManager>.Instance.AllItemDic[id];
                ItemDropChanceDic.Add(item, num);
            }
        }

        public int DungeonId { get; private set; }
        public int LevelId { get; private set; }
        public string Name { get; private set; }
        public string SceneName { get; private set; }

        public int BossId { get; private set; }
        public int BossLevel { get; private set; }

        public int UnlockStageId { get; private set; }
        public Dictionary<ItemInfo, float> ItemDropChanceDic;
        public string ModelName { get; private set; }
        public float ClearGold { get; private set; }
        public float ClearExp { get; private set; }

        public MonsterInfo GetDungeonBoss() {
            // Finds the monster whose ID matches BossId, takes what its GetCopy returns, and sets
            // that object's level to BossLevel.
            MonsterInfo monster = Singleton<MonsterManager>.Instance.MonsterList.Find(m => m.ID == this.BossId).GetCopy();
            monster.SetLevel(BossLevel);
            return monster;
        }
    }

}
