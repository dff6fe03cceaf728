using System.Collections;
using IxdeZo.Data;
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
        string itemName = prefabName.Substring(prefabName.LastIndexOf('/') + 1);
        foreach (Transform child in targetGrid.transform)
        {
            if (child.gameObject.name == itemName)
                Destroy(child.gameObject);
        }
    }
}
