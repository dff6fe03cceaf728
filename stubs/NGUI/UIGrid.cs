// Stand-in for NGUI's UIGrid: lays its children out in rows and columns of cells. Clear, which
// the game calls, detaches every child.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;

    public void AddChild(Transform trans)
    {
        trans.SetParent(transform);
    }

    public List<Transform> GetChildList()
    {
        var list = new List<Transform>();
        foreach (Transform child in transform)
            if (child.gameObject.activeSelf)
                list.Add(child);
        return list;
    }

    public void Clear()
    {
        foreach (Transform child in transform)
            child.SetParent(null);
    }

    /// <summary>Places the active children cell by cell, maxPerLine to a row (0: one row).</summary>
    public virtual void Reposition()
    {
        List<Transform> children = GetChildList();
        for (int i = 0; i < children.Count; i++)
        {
            int column = maxPerLine > 0 ? i % maxPerLine : i;
            int row = maxPerLine > 0 ? i / maxPerLine : 0;
            children[i].localPosition = new Vector3(column * cellWidth, -row * cellHeight, 0f);
        }
    }
}
