/*
 * The hero's mail box. The server keeps the mails; a mail received is taken off the server and
 * its rewards are given. Mails are received one by one, some at once, or all at once.
 */
using System;
using System.Collections.Generic;
using IxdeZo.Utils;
using LitJson;
using XLua;

namespace IxdeZo.Data
{
    public class MailData
    {
        public string ID;
        public string Title;
        public string Content;
        public string Sender;
        public List<MailRewardData> Rewards = new List<MailRewardData>();
    }

    /// <summary>A reward a mail carries: a CommonRewardType name, an id and a number.</summary>
    public class MailRewardData
    {
        public string Type;
        public int ID;
        public int Num;
    }

    [LuaCallCSharp(XLua.GenFlag.No)][Hotfix(XLua.HotfixFlag.Stateless)]
    public class MailBoxManager : Singleton<MailBoxManager>
    {
        public List<MailData> CurrentMailDataList { get; set; }

        public MailData BeingReadingMail { get; set; }

        public bool IsNewMailInBox { get; set; }

        [SingletonData("Init")]
        public override void InitClassData()
        {
            CurrentMailDataList = new List<MailData>();
        }

        public void AskForServerData()
        {
            MonoSingleton<ServerManager>.Instance.Send("getMails", Request(), "getMails");
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            MonoSingleton<ServerManager>.Instance.OnServerMessageEvent += OnServerMessage;
            Singleton<AccountManager>.Instance.ServerDataEvent += data => AskForServerData();
        }

        /// <summary>The box has news while a mail is in it.</summary>
        public void RefreshMailBoxDataList()
        {
            IsNewMailInBox = CurrentMailDataList.Count > 0;
            Singleton<MessageManager>.Instance.CastEvent("Data", "RefreshMailBox");
        }

        public void TryReceiveAMail(MailData mailDataInfo)
        {
            BeingReadingMail = mailDataInfo;
            TryReceiveSomeMails(new List<MailData> { mailDataInfo });
        }

        /// <summary>Receives a mail the server handed over.</summary>
        public void ReceiveAMail(JsonData mailData)
        {
            Receive(JsonHelper.Deserialize<MailData>(mailData.ToJson()));
            RefreshMailBoxDataList();
        }

        public void TryReceiveAllMails()
        {
            MonoSingleton<ServerManager>.Instance.Send("receiveAllMails", Request(), "receiveAllMails");
        }

        public void TryReceiveSomeMails(List<MailData> mailDataList)
        {
            JsonData data = Request();
            data["MailIDs"] = new JsonData();
            data["MailIDs"].SetJsonType(JsonType.Array);
            mailDataList.ForEach(m => data["MailIDs"].Add(m.ID));
            MonoSingleton<ServerManager>.Instance.Send("receiveMails", data, "receiveMails");
        }

        /// <summary>Receives every mail in the box, once the server handed them all over.</summary>
        public void ReceiveAllMails()
        {
            Array.ForEach(CurrentMailDataList.ToArray(), Receive);
            RefreshMailBoxDataList();
        }

        public void ReceiveAllMails(JsonData mailDataList)
        {
            foreach (JsonData mailData in mailDataList)
                ReceiveAMail(mailData);
        }

        public void ResetMailBoxData()
        {
            CurrentMailDataList.Clear();
            BeingReadingMail = null;
            IsNewMailInBox = false;
        }

        public MailData GetMailDataByID(string mailID)
        {
            return CurrentMailDataList.Find(m => m.ID == mailID);
        }

        /// <summary>Gives the rewards of a mail and takes it out of the box.</summary>
        private void Receive(MailData mail)
        {
            mail.Rewards.ForEach(r => RewardHelper.GetReward(new CommonRewardData(
                (CommonRewardType)Enum.Parse(typeof(CommonRewardType), r.Type), r.ID, r.Num), RewardSourceType.Other));
            CurrentMailDataList.RemoveAll(m => m.ID == mail.ID);
            if (BeingReadingMail != null && BeingReadingMail.ID == mail.ID)
                BeingReadingMail = null;
        }

        private static JsonData Request()
        {
            var data = new JsonData();
            data["HeroUUID"] = User.Me.CurHero.HeroUUID;
            return data;
        }

        private void OnServerMessage(string eventName, JsonData data)
        {
            if (eventName == "getMails")
            {
                CurrentMailDataList = JsonHelper.JsonToClasses<MailData>(data["Mails"].ToJson());
                RefreshMailBoxDataList();
            }
            else if (eventName == "receiveMails" || eventName == "receiveAllMails")
                ReceiveAllMails(data["Mails"]);
        }
    }
}
