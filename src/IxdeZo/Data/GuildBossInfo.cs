/*
 * Turns a guild boss table row into the form the game keeps in memory, with prize amounts as
 * ObscuredInt and fashion slot names parsed into FashionPos keys. GetGuildBoss then looks up the
 * monster whose ID is BOSSID, takes it through GetCopy and sets that to BOSSLevel.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// A guild boss (table row): the monster BOSSID at BOSSLevel, and its three prizes (attend,
    /// kill, total damage), each a CommonRewardType name, an id and a number. It is shown wearing
    /// the fashions of FashionData (fashion id by FashionPos name).
    /// </summary>
    [System.Serializable]
    public class GuildBossData
    {
        public int LevelID;
        public int BOSSID;
        public int BOSSLevel;
        public string PrizeType1;
        public int PrizeValue1;
        public int PrizeID1;
        public string PrizeType2;
        public int PrizeValue2;
        public int PrizeID2;
        public string PrizeType3;
        public int PrizeValue3;
        public int PrizeID3;
        public int UltraID;
        /// <summary>
        /// Keys are FashionPos names as the table writes them, and the GuildBossInfo constructor
        /// parses each one.
        /// </summary>
        public Dictionary<string, int> FashionData = new Dictionary<string, int>();
    }

    /// <summary>
    /// The boss row as the game keeps it in memory; the constructor fills every field from a
    /// GuildBossData.
    /// </summary>
    public class GuildBossInfo
    {
        public int LevelID;
        public int BOSSID;
        public int BOSSLevel;
        public string PrizeType1;
        /// <summary>
        /// The row's plain int becomes an ObscuredInt through the library's implicit conversion in
        /// the constructor.
        /// </summary>
        public ObscuredInt PrizeValue1;
        public int PrizeID1;
        public string PrizeType2;
        public ObscuredInt PrizeValue2;
        public int PrizeID2;
        public string PrizeType3;
        public ObscuredInt PrizeValue3;
        public int PrizeID3;
        public int UltraID;
        public Dictionary<FashionPos, int> FashionData = new Dictionary<FashionPos, int>();

        public GuildBossInfo(GuildBossData data)
        {
            LevelID = data.LevelID;
            BOSSID = data.BOSSID;
            BOSSLevel = data.BOSSLevel;
            PrizeType1 = data.PrizeType1;
            PrizeValue1 = data.PrizeValue1;
            PrizeID1 = data.PrizeID1;
            PrizeType2 = data.PrizeType2;
            PrizeValue2 = data.PrizeValue2;
            PrizeID2 = data.PrizeID2;
            PrizeType3 = data.PrizeType3;
            PrizeValue3 = data.PrizeValue3;
            PrizeID3 = data.PrizeID3;
            UltraID = data.UltraID;
            foreach (var fashion in data.FashionData)
                FashionData[(FashionPos)Enum.Parse(typeof(FashionPos), fashion.Key)] = fashion.Value;
        }

        public MonsterInfo GetGuildBoss()
        {
            // Find returns null when no monster has the ID BOSSID, and calling GetCopy on it then
            // throws, so BOSSID must be in the monster list.
            MonsterInfo monster = Singleton<MonsterManager>.Instance.MonsterList.Find(m => m.ID == BOSSID).GetCopy();
            monster.SetLevel(BOSSLevel);
            return monster;
        }
    }
}
