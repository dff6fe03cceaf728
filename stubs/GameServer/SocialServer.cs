// Stand-in for the game server's guilds, friends and mails (see GameServer.cs). The data file
// holds the world they start from: "guilds" (with their members and guild bosses), "players" (who
// can be found and made friends), "friends" (the friends and friend requests every hero starts
// with) and "mails" (the mails every hero starts with); the store keeps them as they change.
//  - guild requests {HeroUUID, ...} answer {isSuccess, Guild: the hero's guild | error}; "guildList"
//    and "searchGuild" {Name} answer {Guilds}.
//  - friend requests {HeroUUID, FriendID | FriendIDs} answer {Friends, Requests} ("recommendFriend"
//    also Recommend: the players neither friends nor asked; "receiveFriendCoin" also FriendCoin);
//    "searchFriend" {Name} answers {Friend}.
//  - "getMails" answers {Mails}; "receiveMails" {MailIDs} hands those over as {Mails};
//    "receiveAllMails" hands all over.
using System;
using LitJson;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// Position value of a guild's leader; createGuild gives it to the creator and
        /// guildPosition moves it. Find compares field text, so the leader is looked up as "3".
        /// </summary>
        private const int Leader = 3;

        /// <summary>The world's part of that name: the data file's until the store has its own.</summary>
        private JsonData World(string part)
        {
            if (!Has(store, part))
                store[part] = Wire(dataFile[part]);
            return store[part];
        }

        /// <summary>The hero's own copy of the world's part of that name.</summary>
        private JsonData HeroWorld(string part, string hero)
        {
            // Gives keys such as "friendsOf" or "mailsOf", under which each hero gets a separate
            // copy of the data file's part the first time it is asked for, so one hero's changes
            // never reach another's.
            string key = part + "Of";
            if (!Has(store, key))
            {
                store[key] = new JsonData();
                store[key].SetJsonType(JsonType.Object);
            }
            if (!Has(store[key], hero))
                store[key][hero] = Wire(dataFile[part]);
            return store[key][hero];
        }

        /// <summary>
        /// Compares the field's text with value, so numeric fields are matched by their digits
        /// (guild ID 2 matches "2"); returns the first match, or null when there is none.
        /// </summary>
        private static JsonData Find(JsonData list, string field, string value)
        {
            foreach (JsonData item in list)
                if (item[field].ToString() == value)
                    return item;
            return null;
        }

        private static JsonData Array()
        {
            // Typed as an array so that it stays one even while nothing has been added.
            var array = new JsonData();
            array.SetJsonType(JsonType.Array);
            return array;
        }

        private JsonData GuildAnswer(string eventName, JsonData request)
        {
            JsonData guilds = World("guilds");
            string hero = request["HeroUUID"].ToString();
            // The hero's guild is the last one whose Members holds an entry with the hero's ID, or
            // null when there is none.
            JsonData guild = null;
            foreach (JsonData g in guilds)
                if (Find(g["Members"], "ID", hero) != null)
                    guild = g;
            var answer = new JsonData();
            answer["isSuccess"] = true;
            switch (eventName)
            {
                // guildList answers every guild; searchGuild answers those whose Name contains the
                // asked Name as a substring. Both return here, before Guild is set and before
                // Keep, so nothing is stored.
                case "guildList":
                case "searchGuild":
                    answer["Guilds"] = Array();
                    foreach (JsonData g in guilds)
                        if (eventName == "guildList" || g["Name"].ToString().Contains(request["Name"].ToString()))
                            answer["Guilds"].Add(g);
                    return answer;
                case "createGuild":
                    guild = new JsonData();
                    // The new ID is the last guild's ID plus one, or 1 when there are no guilds:
                    // with guilds of ID 4 and 7 it is 8.
                    guild["ID"] = guilds.Count == 0 ? 1 : (int)guilds[guilds.Count - 1]["ID"] + 1;
                    guild["Name"] = request["Name"];
                    guild["Level"] = 1;
                    guild["Exp"] = 0;
                    guild["Encourage"] = 0;
                    guild["Members"] = Array();
                    // Each new guild gets its own copy of the data file's guildBosses, so damage
                    // done to one guild's bosses stays in that guild.
                    guild["Bosses"] = Wire(dataFile["guildBosses"]);
                    guild["Requests"] = Array();
                    guilds.Add(guild);
                    SetGuild(guild, request);
                    guild["Members"].Add(NewMember(request, Leader));
                    break;
                case "joinGuild":
                    JsonData target = Find(guilds, "ID", request["ID"].ToString());
                    int enter = (int)target["Enter"];
                    // && binds before ||, so a join is refused when the hero already has a guild,
                    // when Enter is 2, or when Enter is 1 and the Level is below LimitLevel. With
                    // Enter 1, LimitLevel 30 and Level 25 the join is refused; with Enter 0 it is
                    // accepted. A refusal returns before Keep.
                    if (guild != null || enter == 2 || enter == 1 && (int)request["Level"] < (int)target["LimitLevel"])
                    {
                        answer["isSuccess"] = false;
                        answer["error"] = "不能加入该帮会";
                        return answer;
                    }
                    guild = target;
                    guild["Members"].Add(NewMember(request, 0));
                    break;
                case "exitGuild":
                    guild["Members"].Remove(Find(guild["Members"], "ID", hero));
                    // Set to null so that the answer carries no Guild after leaving; dissolveGuild
                    // does the same.
                    guild = null;
                    break;
                case "dissolveGuild":
                    guilds.Remove(guild);
                    guild = null;
                    break;
                case "guildSetting":
                    SetGuild(guild, request);
                    break;
                case "guildPosition":
                    if ((int)request["Position"] == Leader)
                        Find(guild["Members"], "Position", Leader.ToString())["Position"] = 0;
                    Find(guild["Members"], "ID", request["MemberID"].ToString())["Position"] = request["Position"];
                    break;
                case "kickMember":
                    guild["Members"].Remove(Find(guild["Members"], "ID", request["MemberID"].ToString()));
                    break;
                case "guildDonate":
                    // A donation adds Number both to the guild's Exp and to the donor's
                    // Contribution.
                    guild["Exp"] = (int)guild["Exp"] + (int)request["Number"];
                    JsonData donor = Find(guild["Members"], "ID", hero);
                    donor["Contribution"] = (int)donor["Contribution"] + (int)request["Number"];
                    break;
                case "guildBossDamage":
                    // The boss is found by the text of its LevelID. Damage adds up across calls,
                    // and Killed turns true once the total reaches Hp: with Hp 1000, hits of 600
                    // and then 500 give 1100 and Killed true. The hero is appended to Attackers on
                    // every hit, and the member's own Damage grows by the same amount.
                    JsonData boss = Find(guild["Bosses"], "LevelID", request["BossID"].ToString());
                    boss["Damage"] = (int)boss["Damage"] + (int)request["Damage"];
                    boss["Killed"] = (int)boss["Damage"] >= (int)boss["Hp"];
                    boss["Attackers"].Add(hero);
                    JsonData attacker = Find(guild["Members"], "ID", hero);
                    attacker["Damage"] = (int)attacker["Damage"] + (int)request["Damage"];
                    break;
                case "encourageGuildBoss":
                    guild["Encourage"] = (int)guild["Encourage"] + 1;
                    break;
                case "geniusRequest":
                    var wish = new JsonData();
                    wish["ID"] = hero;
                    // Slot counts the hero's earlier requests in the guild, so the first is 0 and
                    // the second 1; sendGeniusFrag then finds a request by MemberID, Slot and
                    // FragID together.
                    wish["Slot"] = 0;
                    foreach (JsonData r in guild["Requests"])
                        if (r["ID"].ToString() == hero)
                            wish["Slot"] = (int)wish["Slot"] + 1;
                    wish["FragID"] = request["FragID"];
                    wish["Number"] = request["Number"];
                    wish["Received"] = 0;
                    guild["Requests"].Add(wish);
                    break;
                case "sendGeniusFrag":
                    foreach (JsonData r in guild["Requests"])
                        if (r["ID"].ToString() == request["MemberID"].ToString() && (int)r["Slot"] == (int)request["Slot"]
                            && (int)r["FragID"] == (int)request["FragID"])
                            r["Received"] = (int)r["Received"] + (int)request["Number"];
                    break;
            }
            if (guild != null)
                answer["Guild"] = Wire(guild);
            if (guild != null && eventName == "guildInfo" && request["Page"].ToString() == "Gift")
                foreach (JsonData r in guild["Requests"])
                    if (r["ID"].ToString() == hero)
                        r["Received"] = 0;
            // Every guild request that reaches this line is written to the store file, including
            // guildInfo.
            Keep();
            return answer;
        }

        private static void SetGuild(JsonData guild, JsonData request)
        {
            // The request must carry all four fields; createGuild and guildSetting both take them
            // from it.
            foreach (string field in new[] { "Icon", "Enter", "LimitLevel", "Notice" })
                guild[field] = request[field];
        }

        private static JsonData NewMember(JsonData request, int position)
        {
            var member = new JsonData();
            // The ID is kept as text, which is what Find compares against.
            member["ID"] = request["HeroUUID"].ToString();
            member["Name"] = request["HeroName"];
            member["Level"] = request["Level"];
            member["Position"] = position;
            member["Contribution"] = 0;
            member["Damage"] = 0;
            return member;
        }

        private JsonData FriendAnswer(string eventName, JsonData request)
        {
            // Players are read straight from the data file and are never changed; searchFriend
            // matches a Name exactly and answers an empty object when no player has it.
            JsonData players = dataFile["players"];
            if (eventName == "searchFriend")
            {
                var found = new JsonData();
                found.SetJsonType(JsonType.Object);
                JsonData player = Find(players, "Name", request["Name"].ToString());
                if (player != null)
                    found["Friend"] = player;
                return found;
            }
            // The hero's copy of "friends" holds Friends, Requests and Asked, which the cases
            // below change in place.
            JsonData mine = HeroWorld("friends", request["HeroUUID"].ToString());
            JsonData friends = mine["Friends"];
            JsonData requests = mine["Requests"];
            var answer = new JsonData();
            switch (eventName)
            {
                case "recommendFriend":
                    answer["Recommend"] = Array();
                    foreach (JsonData p in players)
                        if (Find(friends, "ID", p["ID"].ToString()) == null && !((System.Collections.IList)mine["Asked"]).Contains(p["ID"]))
                            answer["Recommend"].Add(p);
                    break;
                case "friendRequest":
                    // A friend request only records the IDs in Asked: it changes neither list the
                    // answer carries.
                    foreach (JsonData id in request["FriendIDs"])
                        mine["Asked"].Add(id);
                    break;
                case "passFriendRequest":
                    // Accepting moves the asker from Requests to Friends, with CoinSent and
                    // HasCoin both set to false.
                    JsonData asking = Find(requests, "ID", request["FriendID"].ToString());
                    requests.Remove(asking);
                    asking["CoinSent"] = false;
                    asking["HasCoin"] = false;
                    friends.Add(asking);
                    break;
                case "ignoreFriendRequest":
                    requests.Remove(Find(requests, "ID", request["FriendID"].ToString()));
                    break;
                case "deleteFriend":
                    foreach (JsonData id in request["FriendIDs"])
                        friends.Remove(Find(friends, "ID", id.ToString()));
                    break;
                case "sendFriendCoin":
                    Find(friends, "ID", request["FriendID"].ToString())["CoinSent"] = true;
                    break;
                case "receiveFriendCoin":
                    JsonData giver = Find(friends, "ID", request["FriendID"].ToString());
                    // A coin is given only while the friend's HasCoin is true, and the amount is
                    // the data file's friendCoin. HasCoin is then cleared either way, so a second
                    // receive gives nothing.
                    if ((bool)giver["HasCoin"])
                        answer["FriendCoin"] = dataFile["friendCoin"];
                    giver["HasCoin"] = false;
                    break;
            }
            // searchFriend has already returned; every other friend request is stored, and the
            // answer shows both lists after the change.
            Keep();
            answer["Friends"] = Wire(friends);
            answer["Requests"] = Wire(requests);
            return answer;
        }

        private JsonData MailAnswer(string eventName, JsonData request)
        {
            JsonData mails = HeroWorld("mails", request["HeroUUID"].ToString());
            var answer = new JsonData();
            answer["Mails"] = Array();
            // getMails and receiveAllMails list every mail, while receiveMails lists only those
            // whose ID is in MailIDs.
            foreach (JsonData mail in mails)
                if (eventName == "getMails" || eventName == "receiveAllMails"
                    || ((System.Collections.IList)request["MailIDs"]).Contains(mail["ID"]))
                    answer["Mails"].Add(mail);
            // Mails that were handed over are removed, so the same mail can't be received twice;
            // the loop runs over the answer's list, so mails is not changed while it is being
            // walked.
            if (eventName != "getMails")
                foreach (JsonData mail in answer["Mails"])
                    mails.Remove(mail);
            Keep();
            return answer;
        }
    }
}
