/*
 * Fills a reward grid with the diamond-plate page's common rewards and decides whether its claim
 * button can be used. RefreshUI and the ActivityDoubleActivityUIData event both lead to
 * RefreshReward. RefreshReward reads the player's DoubleActivityInfo, turns its reward into a list
 * of CommonRewardData, and builds one grid item per entry through GenerateReward. The claim button
 * is enabled only while the activity is in time and its reward is not yet received. GetReward
 * changes only how a given item looks and leaves the reward data untouched.
 */
using System.Collections;
using IxdeZo.AssetBundles;
using IxdeZo.Data;
using IxdeZo.Data.Helper.RewardLogicHelper;
using IxdeZo.TextLocalization;
using IxdeZo.UI.Prefabs;
using UnityEngine;

public partial class DiamondPlatePageUI : BaseContentUI
{
    public override void Register(string id)
    {
        base.Register(id);
    }

    public override void Obsolete()
    {
        base.Obsolete();
    }

    /// <summary>
    /// Every other message is ignored, and the data table is never read, so only this one event
    /// rebuilds the rewards.
    /// </summary>
    public override void EventHandler(string message, Hashtable data)
    {
        if (message == EventConstDefine.ActivityDoubleActivityUIData)
        {
            RefreshReward();
        }
    }

    public override void LoadContent()
    {

    }

    public override void RefreshUI()
    {
        base.RefreshUI();
        // The base refresh runs first, and then the reward grid and button state are rebuilt.
        RefreshReward();
    }

    public void RefreshReward()
    {
        DoubleActivityInfo m_DoubleActivityInfo = PlayerPackage.Instance.DoubleActivityInfo;

        CommonReward reward = m_DoubleActivityInfo.DiamondPlatePage.GetCommonReward();
        var data = RewardJudgement.GetCommonRewardData(reward);
        // Existing reward items are cleared first so that a repeated refresh rebuilds the grid
        // instead of appending to it.
        ClearUIGrid(UIDef.BaseRewardItemPrefab);
        for (int i = 0; i < data.CommonRewardList.Count; i++)
        {
            var obj = GenerateReward(data.CommonRewardList[i]);
            targetGrid.AddChild(obj.transform);
        }


        // The grid is laid out once, after every child has been added.
        targetGrid.Reposition();

        bool inTime = m_DoubleActivityInfo.CheckActivityInTime();
        bool obtain = m_DoubleActivityInfo.DiamondPlatePage.GetRewardReceivedStatus(DoubleRewardReceiveStatus.Received);
        // For example, in time and not received gives true. Once the reward is received, or the
        // activity is out of time, the button is disabled.
        bool btnCanUse = inTime && !obtain;

        GetReward_button.isEnabled = btnCanUse;
    }

    public void GetReward(GameObject obj)
    {
        BaseRewardItem item = obj.GetComponent<BaseRewardItem>();
        // This sets only the displayed status, and the passed object must carry a BaseRewardItem.
        item.SetReceivedStatus(RewardReceivedStatus.Received);
    }

    public GameObject GenerateReward(CommonRewardData commonRewardData)
    {
        string rewardPrefab = UIDef.BaseRewardItemPrefab;


        GameObject rewardObj = AssetBundleBrowser.Instantiate(rewardPrefab);

        BaseRewardItem rewardItem = rewardObj.GetComponent<BaseRewardItem>();

        // Reward types other than Asset and Item get no setup and come back with the prefab's
        // defaults.
        switch (commonRewardData.RewardType)
        {
            case RewardItemType.Asset:
                rewardItem.SetType(RewardItemType.Asset);
                rewardItem.SetResourceIcon(commonRewardData.AssetRewardData.ResourceIconInfo);
                rewardItem.DisplayCountBg(true);
                rewardItem.SetRewardCount(commonRewardData.AssetRewardData.RewardCount);
                rewardItem.SetResourceName(commonRewardData.AssetRewardData.ResourceNameKy);
                rewardItem.ChangeOpenState();
                break;
            case RewardItemType.Item:
                rewardItem.SetType(RewardItemType.Item);
                rewardItem.SetItemData(commonRewardData.ItemRewardData.ItemData,commonRewardData.ItemRewardData.ItemCount,false);
                rewardItem.ChangeOpenState();
                break;
        }

        // The received status is applied only when hasReceived is set. Otherwise the item keeps
        // its default state.
        if (commonRewardData.ReceiveInfo.hasReceived)
        {
            rewardItem.SetReceivedStatus(commonRewardData.ReceiveInfo.receiveStatus);
        }
        return rewardObj;
    }
}
