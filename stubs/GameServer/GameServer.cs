// Stand-in for the game's server, which is not rebuilt: a plain in-process server that takes the
// requests ServerManager sends, keeps what it is sent, and answers from a data file of its own
// (ServerData.json beside it: the setting ServerDataFile). What it keeps lives in a file in the
// folder the setting ServerFolder names.
//
// Requests it knows:
//  - "login" {UserId}: makes the account when the id is new; answers the data file's "login"
//    fields, the account's UserId, HeroBaseList and "vipData", and what was saved for its first
//    hero.
//  - "vipData" {UserId, Price}: follows a paid purchase; the account's paid money (0 for a new
//    account) grows by the price. Answers {VipLevel, VipMoney}: the money and the highest level of
//    the game's privilege table (PrivilegeDataList) whose NeedMoney it reaches.
//  - "createHero" {UserId, Hero}: adds the hero to the account.
//  - "save" {HeroUUID, Key, Value}: keeps Value under Key for the hero; login answers it back.
//  - "userBehavior" {UserId, Category, Record}: keeps the record in the account's log.
//  - "userInfoValidate" {UserId, HeroUUID, Power, DetectionId}: an anti-cheat report, kept in the
//    account's log too; so is "cheatData" {UserId, HeroUUID, Diamond, GetDiamond, UseDiamond,
//    AccountEnable}.
//  - guild, friend and mail requests: see SocialServer.cs.
//  - "petActivityRank": see PetActivityServer.cs.
//  - any other request: the data file's "requests" entry of that name. An entry with "key" answers
//    by the value of that field of the request ("answers": {value: answer, "*": otherwise}); an
//    entry without one is the answer itself.
// The server can also push a message to the client (Push): "dailyRefresh" starts a new day.
using System;
using System.Collections;
using System.IO;
using LitJson;
using UnityEngine;

namespace GameServer
{
    public partial class Server
    {
        private static Server instance;
        private static string folder;

        private readonly JsonData dataFile;
        private readonly string storeFile;
        private readonly JsonData store;

        /// <summary>A message the server pushes to the connected client.</summary>
        public event Action<string, JsonData> Pushed;

        public static Server Instance
        {
            get
            {
                if (instance == null || instance.storeFile != StoreFile)
                    instance = new Server();
                return instance;
            }
        }

        /// <summary>Where the server keeps its store: the setting ServerFolder.</summary>
        public static string Folder
        {
            get { return folder ?? (folder = Application.Setting("ServerFolder")); }
            internal set { folder = value; }
        }

        private static string StoreFile
        {
            get { return Path.Combine(Folder, "store.json"); }
        }

        private Server()
        {
            dataFile = JsonMapper.ToObject(File.ReadAllText(Application.Setting("ServerDataFile")));
            storeFile = StoreFile;
            store = File.Exists(storeFile) ? JsonMapper.ToObject(File.ReadAllText(storeFile)) : new JsonData();
            store.SetJsonType(JsonType.Object);
            if (!Has(store, "accounts"))
            {
                store["accounts"] = new JsonData();
                store["accounts"].SetJsonType(JsonType.Object);
                store["heroes"] = new JsonData();
                store["heroes"].SetJsonType(JsonType.Object);
            }
        }

        /// <summary>
        /// Answers a request. Both go through their JSON text, as they would over the network.
        /// </summary>
        public JsonData Handle(string eventName, JsonData request)
        {
            return Wire(Answer(eventName, Wire(request)));
        }

        private JsonData Answer(string eventName, JsonData request)
        {
            switch (eventName)
            {
                case "login":
                    return Login(request);
                case "createHero":
                    Account(request["UserId"].ToString())["HeroBaseList"].Add(request["Hero"]);
                    return Keep();
                case "save":
                    HeroStore(request["HeroUUID"].ToString())[request["Key"].ToString()] = request["Value"];
                    return Keep();
                case "vipData":
                    JsonData paid = Account(request["UserId"].ToString());
                    paid["Money"] = (int)paid["Money"] + (int)request["Price"];
                    Keep();
                    return VipData(paid);
                case "userBehavior":
                case "userInfoValidate":
                case "cheatData":
                    Account(request["UserId"].ToString())["Log"].Add(request);
                    return Keep();
                case "guildInfo": case "guildList": case "searchGuild": case "createGuild": case "joinGuild":
                case "exitGuild": case "dissolveGuild": case "guildSetting": case "guildPosition": case "kickMember":
                case "guildDonate": case "guildBossDamage": case "encourageGuildBoss": case "geniusRequest":
                case "sendGeniusFrag":
                    return GuildAnswer(eventName, request);
                case "friendList": case "searchFriend": case "recommendFriend": case "friendRequest":
                case "passFriendRequest": case "ignoreFriendRequest": case "deleteFriend": case "sendFriendCoin":
                case "receiveFriendCoin":
                    return FriendAnswer(eventName, request);
                case "getMails": case "receiveMails": case "receiveAllMails":
                    return MailAnswer(eventName, request);
                case "petActivityRank":
                    return PetActivityRank(request);
                default:
                    return FromDataFile(eventName, request);
            }
        }

        /// <summary>Sends a message of the server's own to the client.</summary>
        public void Push(string eventName, JsonData data)
        {
            if (Pushed != null)
                Pushed(eventName, Wire(data));
        }

        private JsonData Login(JsonData request)
        {
            string userId = request["UserId"].ToString();
            if (userId == "")
                userId = Guid.NewGuid().ToString("N");
            JsonData account = Account(userId);
            Keep();
            JsonData answer = Wire(dataFile["login"]);
            answer["UserId"] = userId;
            answer["HeroBaseList"] = account["HeroBaseList"];
            answer["vipData"] = VipData(account);
            if (account["HeroBaseList"].Count > 0)
            {
                JsonData saved = HeroStore(account["HeroBaseList"][0]["HeroUUID"].ToString());
                foreach (string key in saved.Keys)
                    answer[key] = saved[key];
            }
            return answer;
        }

        /// <summary>The account's privilege: its paid money and the level that money reaches.</summary>
        private static JsonData VipData(JsonData account)
        {
            int money = (int)account["Money"];
            int level = 0;
            JsonData table = JsonMapper.ToObject(Resources.Load<TextAsset>("Tables/PrivilegeDataList").text);
            for (int i = 0; i < table.Count; i++)
            {
                if ((int)table[i]["NeedMoney"] <= money && (int)table[i]["ID"] > level)
                    level = (int)table[i]["ID"];
            }
            var answer = new JsonData();
            answer["VipLevel"] = level;
            answer["VipMoney"] = money;
            return answer;
        }

        private JsonData FromDataFile(string eventName, JsonData request)
        {
            JsonData requests = dataFile["requests"];
            if (!Has(requests, eventName))
                throw new InvalidOperationException("The server knows no request " + eventName);
            JsonData entry = requests[eventName];
            if (!Has(entry, "key"))
                return entry;
            JsonData answers = entry["answers"];
            string value = request[entry["key"].ToString()].ToString();
            return Has(answers, value) ? answers[value] : answers["*"];
        }

        private JsonData Account(string userId)
        {
            JsonData accounts = store["accounts"];
            if (!Has(accounts, userId))
            {
                accounts[userId] = new JsonData();
                accounts[userId]["HeroBaseList"] = new JsonData();
                accounts[userId]["HeroBaseList"].SetJsonType(JsonType.Array);
                accounts[userId]["Log"] = new JsonData();
                accounts[userId]["Log"].SetJsonType(JsonType.Array);
                accounts[userId]["Money"] = 0;
            }
            return accounts[userId];
        }

        private JsonData HeroStore(string heroUUID)
        {
            JsonData heroes = store["heroes"];
            if (!Has(heroes, heroUUID))
            {
                heroes[heroUUID] = new JsonData();
                heroes[heroUUID].SetJsonType(JsonType.Object);
            }
            return heroes[heroUUID];
        }

        /// <summary>Writes the store to its file; the answer to a request that only stores.</summary>
        private JsonData Keep()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(storeFile));
            File.WriteAllText(storeFile, Text(store));
            var answer = new JsonData();
            answer["isSuccess"] = true;
            return answer;
        }

        /// <summary>
        /// The JSON text of the data. JsonData.ToJson() can answer a stale text once a nested
        /// value has changed, so the text is always written anew.
        /// </summary>
        private static string Text(JsonData data)
        {
            var writer = new JsonWriter();
            data.ToJson(writer);
            return writer.ToString();
        }

        private static JsonData Wire(JsonData data)
        {
            return data == null ? null : JsonMapper.ToObject(Text(data));
        }

        private static bool Has(JsonData data, string key)
        {
            return ((IDictionary)data).Contains(key);
        }
    }
}
