/*
 * Keeps the hero's magic cards as a list rebuilt from the magic card table by id. After each
 * change the ids are written to the hero's local save and sent to the server. They come back in
 * one of two ways, each replacing the whole list: from the local file in the LoadData phase, or
 * from the login data through ServerDataEvent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>A row of the magic card table: the reward the card gives when used.</summary>
    public class MagicCardData
    {
        public int Id;
        public string RewardType;
        public int RewardId;
        public int RewardNum;
    }

    /// <summary>A magic card the hero holds.</summary>
    public class MagicCardInfo
    {
        public MagicCardInfo(MagicCardData data)
        {
            Id = data.Id;
            // RewardType must match a CommonRewardType name exactly; Enum.Parse throws on anything
            // else.
            Reward = new CommonRewardData((CommonRewardType)Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardId, data.RewardNum);
        }

        public int Id { get; private set; }

        public CommonRewardData Reward { get; private set; }
    }

    /// <summary>The magic cards the hero holds; the newest is used first, for its reward.</summary>
    public class MagicCardManager : Singleton<MagicCardManager>
    {
        public List<MagicCardInfo> CurrentMagicCardList { get; set; }

        public MagicCardManager()
        {
            CurrentMagicCardList = new List<MagicCardInfo>();
        }

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<AccountManager>.Instance.ServerDataEvent += LoadFromServer;
        }

        [SingletonData("NewHeroData")]
        public override void InitNewHeroData()
        {
            CurrentMagicCardList.Clear();
            Save();
        }

        public void GetNewMagicCard(MagicCardInfo magicCard)
        {
            CurrentMagicCardList.Add(magicCard);
            Save();
            Singleton<MessageManager>.Instance.CastEvent("Data", "GetNewMagicCard");
        }

        /// <summary>Uses the newest card: the hero gets its reward and the card is gone.</summary>
        public void UseNewMagicCard()
        {
            if (CurrentMagicCardList.Count == 0)
                return;
            // Cards are added at the end and taken from the end: with ids [4, 9], card 9 is used
            // and [4] is saved.
            MagicCardInfo card = CurrentMagicCardList[CurrentMagicCardList.Count - 1];
            CurrentMagicCardList.RemoveAt(CurrentMagicCardList.Count - 1);
            RewardHelper.GetReward(card.Reward, RewardSourceType.Other);
            Save();
            Singleton<MessageManager>.Instance.CastEvent("Data", "UseNewMagicCard");
        }

        public void Save()
        {
            // Only ids are stored; Apply rebuilds each reward from the table row with that id.
            List<int> ids = CurrentMagicCardList.ConvertAll(t => t.Id);
            LocalSaveDataManager.Instance.SaveHeroData("MagicCardData", ids);
            Singleton<ServerDataManager>.Instance.SaveMagicCardData(ids);
        }

        [SingletonData("LoadData")]
        public void Load()
        {
            Apply(LocalSaveDataManager.Instance.LoadHeroDataList<int>("MagicCardData"));
        }

        /// <summary>Takes the cards the server kept (the login answer's "MagicCardData").</summary>
        public void LoadFromServer(JsonData data)
        {
            // An answer without this key leaves the current cards untouched.
            if (((IDictionary)data).Contains("MagicCardData"))
                Apply(JsonHelper.Deserialize<List<int>>(data["MagicCardData"].ToJson()));
        }

        private void Apply(List<int> ids)
        {
            CurrentMagicCardList.Clear();
            // A null list, as given when no save file exists, leaves the hero with no cards.
            if (ids != null)
                ids.ForEach(id => CurrentMagicCardList.Add(new MagicCardInfo(MonoSingleton<LocalData>.Instance.MagicCardDataList.Find(t => t.Id == id))));
        }
    }
}
