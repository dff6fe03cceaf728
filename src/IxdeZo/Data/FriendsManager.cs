/*
 * The hero's friends. The server keeps them, with the friend requests the hero got: every change
 * is sent to it and its answer ({Friends, Requests}) replaces both lists. A friend coin sent goes
 * once to each friend; one a friend sent is received for the friend coins the server answers.
 * The day's sends and receipts are limited by the counts the login gives (DailyDataManager).
 */
using System.Collections.Generic;
using FensaVel.UI;
using IxdeZo.Utils;
using LitJson;
using XLua;

namespace IxdeZo.Data
{
    /// <summary>
    /// A friend as the server lists it, filled by JsonHelper from the answer's "Friends",
    /// "Recommend" or "Friend" entries.
    /// </summary>
    public class FriendInfo
    {
        public string ID;
        public string Name;
        public int Level;
        /// <summary>The hero sent this friend a coin today.</summary>
        public bool CoinSent;
        /// <summary>This friend sent the hero a coin not received yet.</summary>
        public bool HasCoin;
    }

    /// <summary>
    /// A request the hero got, read from the answer's "Requests" entry; it is passed or ignored by
    /// its ID.
    /// </summary>
    public class FriendRequestInfo
    {
        public string ID;
        public string Name;
        public int Level;
    }

    /// <summary>
    /// Requests pass "friendList", "searchFriend" or "simpleInfo" as the third argument of
    /// ServerManager.Send, and OnServerMessage handles server messages under exactly those three
    /// names.
    /// </summary>
    [LuaCallCSharp(XLua.GenFlag.No)][Hotfix(XLua.HotfixFlag.Stateless)]
    public class FriendsManager : Singleton<FriendsManager>
    {
        /// <summary>
        /// The last search's result, set by both the searchFriend and simpleInfo answers; null when
        /// the answer had no "Friend".
        /// </summary>
        public FriendInfo SearchedFriend { get; set; }

        public List<FriendInfo> FriendsList { get; set; }

        public List<FriendRequestInfo> FriendRequestList { get; set; }

        public List<FriendInfo> RecommendFriendList { get; set; }

        /// <summary>
        /// The lists start empty, not null, until the first friendList answer replaces them.
        /// </summary>
        public FriendsManager()
        {
            FriendsList = new List<FriendInfo>();
            FriendRequestList = new List<FriendRequestInfo>();
            RecommendFriendList = new List<FriendInfo>();
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            // The friend list is asked for each time the login's server data arrives; the lambda
            // ignores that data.
            Singleton<AccountManager>.Instance.ServerDataEvent += data => Send("friendList", Request());
        }

        /// <summary>Sends the friend a coin, once, while the day's sends (DailyDataManager) last.</summary>
        public void SendFriendCoin(FriendInfo friend)
        {
            DailyDataManager daily = Singleton<DailyDataManager>.Instance;
            // The checks run before the count drops, so a refused send costs nothing. This method
            // leaves CoinSent as it is; the flag changes only when a friendList answer replaces
            // FriendsList.
            if (friend.CoinSent || daily.LeftFriCoinSendTime <= 0)
                return;
            // The day's count drops at once, before any answer comes.
            daily.LeftFriCoinSendTime -= 1;
            Send("sendFriendCoin", Request(friend.ID));
        }

        /// <summary>Receives the friend's coin while the day's receipts (DailyDataManager) last.</summary>
        public void ReceiveFriendCoin(FriendInfo friend)
        {
            DailyDataManager daily = Singleton<DailyDataManager>.Instance;
            // The coin itself reaches the hero only through the answer's "FriendCoin", in
            // OnServerMessage.
            if (!friend.HasCoin || daily.LeftFriCoinReceiveTime <= 0)
                return;
            daily.LeftFriCoinReceiveTime -= 1;
            Send("receiveFriendCoin", Request(friend.ID));
        }

        public void SearchFriend(string name)
        {
            // The body is {HeroUUID, Name}; the answer sets SearchedFriend without opening a
            // popup.
            MonoSingleton<ServerManager>.Instance.Send("searchFriend", Named(name), "searchFriend");
        }

        public void SendFriendRequest(List<FriendInfo> friendList)
        {
            Send("friendRequest", Listed(friendList));
        }

        public void SendFriendRequest(FriendInfo friend)
        {
            // A single friend is wrapped in a one-element list, so the server always gets a
            // "FriendIDs" array.
            SendFriendRequest(new List<FriendInfo> { friend });
        }

        public void PassFriendRequest(FriendRequestInfo friendRequest)
        {
            Send("passFriendRequest", Request(friendRequest.ID));
        }

        public void IgnoreFriendRequest(FriendRequestInfo friendRequest)
        {
            Send("ignoreFriendRequest", Request(friendRequest.ID));
        }

        public void DeleteFriend(List<FriendInfo> friendList)
        {
            Send("deleteFriend", Listed(friendList));
        }

        public void SendRefreshRecFriend()
        {
            Send("recommendFriend", Request());
        }

        public void ShowSimpleInfo(FriendInfo friend)
        {
            MMUIManager.Instance.OpenWindow("SimpleInfoPopup", MMUIHelper.Hash("friend", friend));
        }

        /// <summary>Shows the player of that name, as the server finds it.</summary>
        public void ShowSimpleInfo(string name)
        {
            // The popup opens in OnServerMessage, and only when the answer holds a "Friend".
            MonoSingleton<ServerManager>.Instance.Send("searchFriend", Named(name), "simpleInfo");
        }

        public void ShowSimpleInfo(FriendRequestInfo friendRequest)
        {
            MMUIManager.Instance.OpenWindow("SimpleInfoPopup", MMUIHelper.Hash("friendRequest", friendRequest));
        }

        public void ShowSimpleInfo(FriendInfo friend, int maxCoin)
        {
            MMUIManager.Instance.OpenWindow("SimpleInfoPopup", MMUIHelper.Hash("friend", friend, "maxCoin", maxCoin));
        }

        /// <summary>
        /// The body of every request: {"HeroUUID": …}, plus "FriendID" when one is given. The
        /// default null leaves "FriendID" out.
        /// </summary>
        private static JsonData Request(string friendID = null)
        {
            var data = new JsonData();
            data["HeroUUID"] = User.Me.CurHero.HeroUUID;
            if (friendID != null)
                data["FriendID"] = friendID;
            return data;
        }

        private static JsonData Listed(List<FriendInfo> friendList)
        {
            JsonData data = Request();
            data["FriendIDs"] = new JsonData();
            // The array type is set before adding, so an empty list still gives [] rather than an
            // untyped value. For IDs "a" and "b" the body is {"HeroUUID": …, "FriendIDs": ["a",
            // "b"]}.
            data["FriendIDs"].SetJsonType(JsonType.Array);
            friendList.ForEach(f => data["FriendIDs"].Add(f.ID));
            return data;
        }

        private static JsonData Named(string name)
        {
            JsonData data = Request();
            data["Name"] = name;
            return data;
        }

        private static void Send(string eventName, JsonData data)
        {
            MonoSingleton<ServerManager>.Instance.Send(eventName, data, "friendList");
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "searchFriend" || eventName == "simpleInfo")
            {
                // A missing "Friend" clears the previous result to null.
                SearchedFriend = data.ContainsKey("Friend") ? JsonHelper.Deserialize<FriendInfo>(data["Friend"].ToJson()) : null;
                if (eventName == "simpleInfo" && SearchedFriend != null)
                    ShowSimpleInfo(SearchedFriend);
            }
            else if (eventName == "friendList")
            {
                // "Friends" and "Requests" are read without a check, so every friendList answer
                // must carry both. Without "Recommend", the old recommendations stay.
                FriendsList = JsonHelper.JsonToClasses<FriendInfo>(data["Friends"].ToJson());
                FriendRequestList = JsonHelper.JsonToClasses<FriendRequestInfo>(data["Requests"].ToJson());
                if (data.ContainsKey("Recommend"))
                    RecommendFriendList = JsonHelper.JsonToClasses<FriendInfo>(data["Recommend"].ToJson());
                if (data.ContainsKey("FriendCoin"))
                {
                    // The received coins are added, not set, and saved at once. For example, 3
                    // coins plus an answer of 2 gives 5.
                    User.Me.CurHero.FriendCoin += (int)data["FriendCoin"];
                    User.Me.CurHero.SaveCommonData();
                }
            }
            else
                return;
            // Listeners on the "Data" channel hear the same event name once the data is in place.
            Singleton<MessageManager>.Instance.CastEvent("Data", eventName);
        }
    }
}
