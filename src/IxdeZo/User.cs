using System;
using System.Collections.Generic;
using IxdeZo.Data;
using LitJson;
using IxdeZo.Utils;

namespace IxdeZo
{
    /// <summary>
    /// The logged-in account (Me) and the hero it plays (CurHero).
    /// </summary>
    public class User
    {
        public static User Me { get; set; }

        public string UserId { get; set; }

        public HeroInfo CurHero { get; private set; }

        public List<HeroBaseData> HeroBaseList { get; set; }

        public User()
        {
            HeroBaseList = new List<HeroBaseData>();
        }

        /// <summary>
        /// Makes a hero with new data and plays it; the account and the server keep it.
        /// </summary>
        public void CreateNewHero(HeroType heroType, string heroName, string heroIconKey)
        {
            var baseData = new HeroBaseData
            {
                HeroUUID = DateTime.UtcNow.Ticks,
                HeroType = heroType,
                HeroName = heroName,
                HeroIconKey = heroIconKey
            };
            HeroBaseList.Add(baseData);
            CurHero = new HeroInfo(Singleton<HeroManager>.Instance.HeroTypeDic[heroType]) { HeroUUID = baseData.HeroUUID, HeroName = heroName };
            CurHero.InitHeroData();
            var request = new JsonData();
            request["UserId"] = UserId;
            request["Hero"] = JsonMapper.ToObject(JsonHelper.Serialize(baseData));
            MonoSingleton<ServerManager>.Instance.Send("createHero", request);
        }

        /// <summary>Plays the account's hero of that class and name, with its saved data.</summary>
        public void SelectHero(HeroType heroType, string heroName, string heroIconKey)
        {
            HeroBaseData baseData = HeroBaseList.Find(h => h.HeroType == heroType && h.HeroName == heroName);
            CurHero = new HeroInfo(Singleton<HeroManager>.Instance.HeroTypeDic[heroType]) { HeroUUID = baseData.HeroUUID, HeroName = heroName };
            CurHero.LoadHeroData();
        }

        /// <summary>The hero slots of the account open at the current hero's level: one per class.</summary>
        public int GetUnlockedSlotNum()
        {
            int count = 0;
            foreach (HeroData data in Singleton<HeroManager>.Instance.HeroTypeDic.Values)
                if (data.UnlockLevel <= CurHero.CurLevel)
                    count++;
            return count;
        }
    }
}
