using System;
using GameServer;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo
{
    /// <summary>
    /// The connection to the game server. A request is sent with its data; an answer comes back
    /// as a server message under the callback key, and so do the messages the server pushes.
    /// The daily refresh the server pushes raises the two refresh events.
    /// </summary>
    public class ServerManager : MonoSingleton<ServerManager>
    {
        public event Action<string, JsonData> OnServerMessageEvent;

        public event Action DailySignUpRefreshServer;

        public event Action DailyCommonRefreshServer;

        private Server connected;

        private Server Connection
        {
            get
            {
                if (connected != Server.Instance)
                {
                    connected = Server.Instance;
                    connected.Pushed += OnPushed;
                }
                return connected;
            }
        }

        public void Send(string eventName, JsonData data)
        {
            Connection.Handle(eventName, data);
        }

        public void Send(string eventName, JsonData data, string callbackKey)
        {
            JsonData answer = Connection.Handle(eventName, data);
            OnServerMessage(callbackKey, answer);
        }

        /// <summary>Records what the player did, for the server's log.</summary>
        public void UserBehavior(string category, string record)
        {
            var data = new JsonData();
            data["UserId"] = User.Me.UserId;
            data["Category"] = category;
            data["Record"] = record;
            Send("userBehavior", data);
        }

        private void OnDestroy()
        {
            if (connected != null)
                connected.Pushed -= OnPushed;
        }

        private void OnPushed(string eventName, JsonData data)
        {
            if (eventName == "dailyRefresh")
            {
                if (DailySignUpRefreshServer != null)
                    DailySignUpRefreshServer();
                if (DailyCommonRefreshServer != null)
                    DailyCommonRefreshServer();
                return;
            }
            OnServerMessage(eventName, data);
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            if (OnServerMessageEvent != null)
                OnServerMessageEvent(eventName, data);
        }
    }
}
