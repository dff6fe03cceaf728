/*
 * Indexes the class table rows from LocalData by HeroType and by ID once InitLocalData runs;
 * HeroInfo finds its class row through HeroTypeDic. It also listens to server messages and copies
 * the ranks from a "heroRank" answer into the current hero.
 */
using System.Collections.Generic;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// The hero classes of the class table, by class and by id; and the ranks the server answers
    /// for the current hero.
    /// </summary>
    public class HeroManager : Singleton<HeroManager>
    {
        public Dictionary<HeroType, HeroData> HeroTypeDic { get; private set; }

        public Dictionary<int, HeroData> HeroIdDic { get; private set; }

        public HeroManager()
        {
            HeroTypeDic = new Dictionary<HeroType, HeroData>();
            HeroIdDic = new Dictionary<int, HeroData>();
        }

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            // Clearing first lets a repeated init rebuild both tables. Add throws on a duplicate
            // key, so each class name and each ID may appear only once in the table.
            HeroTypeDic.Clear();
            HeroIdDic.Clear();
            foreach (HeroData data in MonoSingleton<LocalData>.Instance.HeroDataList)
            {
                HeroTypeDic.Add((HeroType)System.Enum.Parse(typeof(HeroType), data.HeroType), data);
                HeroIdDic.Add(data.ID, data);
            }
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
        }

        /// <summary>The answer to HeroInfo.LoadServerData: the current hero's ranks.</summary>
        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName != "heroRank")
                return;
            // The ranks go to whichever hero is current when the answer arrives, and are then
            // saved locally with its common data.
            HeroInfo hero = User.Me.CurHero;
            hero.CurrentPvpRank = (int)data["CurrentPvpRank"];
            hero.TopPvpRank = (int)data["TopPvpRank"];
            hero.PowerRank = (int)data["PowerRank"];
            hero.BonusRank = (int)data["BonusRank"];
            hero.StageRank = (int)data["StageRank"];
            hero.PvpDamageRank = (int)data["PvpDamageRank"];
            hero.SaveCommonData();
        }
    }
}
