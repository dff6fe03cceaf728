using System.Collections.Generic;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// Every genius of the genius table and its levels; random geniuses are picked by weight among
    /// those of an occupation. Heroes of every class but the mage fight with physical damage.
    /// </summary>
    public class GeniusManager : Singleton<GeniusManager>
    {
        public List<GeniusInfo> AllGeniusList { get; set; }

        public List<RandomObject> PhysicalSR { get; set; }

        public List<RandomObject> MagicSR { get; set; }

        public List<int> PhysicalSuperGeniusId { get; set; }

        public List<int> MagicSuperGeniusId { get; set; }

        /// <summary>The power of a genius at each level.</summary>
        public Dictionary<ObscuredInt, ObscuredInt> GeniusFightPowerDic { get; set; }

        private readonly Dictionary<int, GeniusLevelData> levelDic = new Dictionary<int, GeniusLevelData>();

        public GeniusManager()
        {
            AllGeniusList = new List<GeniusInfo>();
            PhysicalSR = new List<RandomObject>();
            MagicSR = new List<RandomObject>();
            PhysicalSuperGeniusId = new List<int>();
            MagicSuperGeniusId = new List<int>();
            GeniusFightPowerDic = new Dictionary<ObscuredInt, ObscuredInt>();
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            AllGeniusList.Clear();
            PhysicalSR.Clear();
            MagicSR.Clear();
            PhysicalSuperGeniusId.Clear();
            MagicSuperGeniusId.Clear();
            foreach (GeniusData data in MonoSingleton<LocalData>.Instance.GeniusDataList)
            {
                var genius = new GeniusInfo(data, 1);
                AllGeniusList.Add(genius);
                bool physical = genius.OccupationType == GeniusOccupationType.Physical;
                (physical ? PhysicalSR : MagicSR).Add(new RandomObject { Id = genius.Id, Weight = genius.Weight });
                if (genius.IsSuper)
                    (physical ? PhysicalSuperGeniusId : MagicSuperGeniusId).Add(genius.Id);
            }
            levelDic.Clear();
            GeniusFightPowerDic.Clear();
            foreach (GeniusLevelData data in MonoSingleton<LocalData>.Instance.GeniusLevelDataList)
            {
                levelDic[data.Level] = data;
                GeniusFightPowerDic[data.Level] = data.Power;
            }
        }

        /// <summary>The power of the geniuses the hero has equipped.</summary>
        public int GetCurrentGeniusFightPower()
        {
            return User.Me.CurHero.GeniusSlotInfo.Values.Sum(g => (int)GeniusFightPowerDic[g.Level]);
        }

        public GeniusInfo GetGeniusInfoById(int id)
        {
            return AllGeniusList.Find(g => g.Id == id);
        }

        public int GetGeniusMaxLevel(int genid)
        {
            return GetGeniusInfoById(genid).MaxLevel;
        }

        /// <summary>The fragments that raise the genius from startLevel to the next; -1 past its levels.</summary>
        public int GetGeniusUpgradeNum(int id, int startLevel)
        {
            GeniusInfo genius = GetGeniusInfoById(id);
            if (startLevel <= 0 || startLevel >= genius.MaxLevel || !levelDic.ContainsKey(startLevel))
                return -1;
            return genius.IsSuper ? levelDic[startLevel].SuperUpgradeNum : levelDic[startLevel].UpgradeNum;
        }

        /// <summary>A random genius for the current hero.</summary>
        public GeniusInfo GetRandomGenius()
        {
            return GetRandomGenius((int)User.Me.CurHero.HeroType);
        }

        /// <summary>A random genius for a hero of the class numbered heroID.</summary>
        public GeniusInfo GetRandomGenius(int heroID)
        {
            return GetRandomGenius(heroID, Occupation((HeroType)heroID));
        }

        /// <summary>A random genius of the hero's class at the level (as far as the genius goes).</summary>
        public GeniusInfo GetRandomGenius(HeroType heroType, int level)
        {
            GeniusInfo genius = GetRandomGenius((int)heroType);
            genius.Level = System.Math.Min(level, genius.MaxLevel);
            return genius;
        }

        /// <summary>A new genius at level 1, picked by weight among the occupation's.</summary>
        public GeniusInfo GetRandomGenius(int heroID, GeniusOccupationType occupationType)
        {
            List<RandomObject> pool = occupationType == GeniusOccupationType.Physical ? PhysicalSR : MagicSR;
            int id = RandomHelper.GetRandomList(pool, 1)[0].Id;
            return new GeniusInfo(MonoSingleton<LocalData>.Instance.GeniusDataList.Find(g => g.Id == id), 1);
        }

        /// <summary>The physical geniuses' first, as the table orders them.</summary>
        public GeniusInfo GetPhysicalFirstGenius()
        {
            return AllGeniusList.Find(g => g.OccupationType == GeniusOccupationType.Physical);
        }

        public GeniusInfo GetMagicFirstGenius()
        {
            return AllGeniusList.Find(g => g.OccupationType == GeniusOccupationType.Magic);
        }

        /// <summary>How many geniuses the hero has at each level.</summary>
        public MultiTaskData GetTaskData()
        {
            var data = new MultiTaskData();
            foreach (GeniusInfo genius in User.Me.CurHero.GeniusList)
                data.Counts[genius.Level] = (data.Counts.ContainsKey(genius.Level) ? data.Counts[genius.Level] : 0) + 1;
            return data;
        }

        private static GeniusOccupationType Occupation(HeroType heroType)
        {
            return heroType == HeroType.Mage ? GeniusOccupationType.Magic : GeniusOccupationType.Physical;
        }
    }
}
