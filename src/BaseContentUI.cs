/*
 * Gives content pages a reward grid and a claim button. Register subscribes EventHandler to one
 * message type and stores that type, and Obsolete later unsubscribes the same handler and type.
 * AddRewardItem and ClearUIGrid add and remove reward cells made from a prefab path.
 */
using System.Collections;
using IxdeZo.AssetBundles;
using IxdeZo.Data;
using IxdeZo.UI.Prefabs;
using IxdeZo.Utils;
using UnityEngine;

/// <summary>
/// 内容页基类：奖励格子、领取按钮，按消息类型注册数据消息
/// </summary>
public abstract class BaseContentUI : MonoBehaviour
{
    public UIGrid targetGrid;

    public UIButton GetReward_button;

    /// <summary>
    /// 注册的消息类型
    /// </summary>
    private string m_id;

    public virtual void Register(string id)
    {
        // Obsolete removes the listener under this stored type, so Register must run before
        // Obsolete.
        m_id = id;
        Singleton<MessageManager>.Instance.AddListener(EventHandler, id);
    }

    public virtual void Obsolete()
    {
        Singleton<MessageManager>.Instance.RemoveListener(EventHandler, m_id);
    }

    public abstract void EventHandler(string message, Hashtable data);

    public abstract void LoadContent();

    /// <summary>
    /// 重新排列格子
    /// </summary>
    public virtual void RefreshUI()
    {
        targetGrid.Reposition();
    }

    /// <summary>
    /// 销毁格子中由该预制体生成的物体
    /// </summary>
    public void ClearUIGrid(string prefabName)
    {
        // Cells are matched by the last segment of the path: "UI/Reward/Item" gives "Item", and a
        // path with no '/' gives LastIndexOf -1, so the whole string is used.
        string itemName = prefabName.Substring(prefabName.LastIndexOf('/') + 1);
        foreach (Transform child in targetGrid.transform)
        {
            // Only children whose name equals that segment are destroyed; other children of the
            // grid stay.
            if (child.gameObject.name == itemName)
                Destroy(child.gameObject);
        }
    }

    /// <summary>
    /// 在格子中为一份奖励生成奖励物品格（资源或道具），已领取的标为已领取
    /// </summary>
    protected void AddRewardItem(CommonRewardData reward, bool received)
    {
        GameObject rewardObj = AssetBundleBrowser.Instantiate(UIDef.BaseRewardItemPrefab);
        BaseRewardItem rewardItem = rewardObj.GetComponent<BaseRewardItem>();
        rewardItem.SetType(reward.RewardType);
        // Gold, Diamond and Honour rewards take the asset branch; every other type takes the item
        // branch, where ItemData is null unless Type is Item.
        if (reward.RewardType == RewardItemType.Asset)
        {
            rewardItem.SetResourceIcon(reward.AssetRewardData.ResourceIconInfo);
            rewardItem.DisplayCountBg(true);
            rewardItem.SetRewardCount(reward.AssetRewardData.RewardCount);
            rewardItem.SetResourceName(reward.AssetRewardData.ResourceNameKy);
        }
        else
        {
            rewardItem.SetItemData(reward.ItemRewardData.ItemData, reward.ItemRewardData.ItemCount, false);
        }
        rewardItem.ChangeOpenState();
        // Only received rewards get a status call; other cells keep the state set above.
        if (received)
            rewardItem.SetReceivedStatus(RewardReceivedStatus.Received);
        // The cell is parented to the grid last; positions are set only when the caller
        // repositions the grid.
        targetGrid.AddChild(rewardObj.transform);
    }
}
