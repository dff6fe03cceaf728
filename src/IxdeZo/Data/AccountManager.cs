using System;
using System.Collections;
using IxdeZo.Utils;
using LitJson;
using UnityEngine;

namespace IxdeZo.Data
{
    /// <summary>
    /// Logs the account in on the game server, plays its hero (a new one for a new account) and
    /// hands the server's answer to the managers: ServerDataEvent with the saved data, ResetEvent
    /// with the login state (the daily refresh flags).
    /// </summary>
    public class AccountManager : Singleton<AccountManager>
    {
        /// <summary>The class and name a new account's first hero gets.</summary>
        public HeroType NewHeroType = HeroType.Warrior;
        public string NewHeroName = "Hero";
        public string NewHeroIconKey = "HeroIcon_Warrior";

        public event Action<JsonData> ServerDataEvent;

        public event Action<JsonData> ResetEvent;

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
        }

        /// <summary>
        /// Joins a loader of the server's copy to the login answer: it is handed the answer when
        /// the answer holds the part it reads (a name, then the name of a part inside that one).
        /// </summary>
        public void AddServerDataLoader(Action<JsonData> loader, params string[] part)
        {
            ServerDataEvent += data =>
            {
                JsonData found = data;
                foreach (string name in part)
                {
                    if (!((IDictionary)found).Contains(name))
                        return;
                    found = found[name];
                }
                loader(data);
            };
        }

        /// <summary>Sends the login of the account this machine remembers (a new one at first).</summary>
        public void Login()
        {
            var data = new JsonData();
            data["UserId"] = PlayerPrefs.GetString("UserId");
            MonoSingleton<ServerManager>.Instance.Send("login", data, "login");
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "login")
                OnLogin(data);
        }

        private void OnLogin(JsonData data)
        {
            User.Me = new User
            {
                UserId = data["UserId"].ToString(),
                HeroBaseList = JsonHelper.JsonToClasses<HeroBaseData>(data["HeroBaseList"].ToJson())
            };
            PlayerPrefs.SetString("UserId", User.Me.UserId);
            LocalDataManager dataManager = Singleton<LocalDataManager>.Instance;
            if (User.Me.HeroBaseList.Count == 0)
            {
                User.Me.CreateNewHero(NewHeroType, NewHeroName, NewHeroIconKey);
                Debug.Log("New hero " + User.Me.CurHero.HeroName + " (" + User.Me.CurHero.HeroType + ", " + User.Me.CurHero.HeroUUID + ")");
                dataManager.InitAllDataForNewHero();
            }
            else
            {
                HeroBaseData hero = User.Me.HeroBaseList[0];
                User.Me.SelectHero(hero.HeroType, hero.HeroName, hero.HeroIconKey);
                Debug.Log("Saved hero " + User.Me.CurHero.HeroName + " (" + User.Me.CurHero.HeroType + ", " + User.Me.CurHero.HeroUUID + ")");
                // The local save's load sends nothing to the server: what it saves again, or makes
                // anew where this device has no save, must not overwrite the server's copy, which
                // the loaders of ServerDataEvent take from this answer next.
                Singleton<ServerDataManager>.Instance.Quiet = true;
                dataManager.LoadAllData();
                Singleton<ServerDataManager>.Instance.Quiet = false;
            }
            if (ServerDataEvent != null)
                ServerDataEvent(data);
            if (ResetEvent != null)
                ResetEvent(data);
        }
    }
}
