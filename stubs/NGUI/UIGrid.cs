// Stand-in for NGUI's UIGrid: lays its children out in a row of cells. Clear, which the game
// calls, detaches every child.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;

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

    /// <summary>Places the active children in one row, cell by cell.</summary>
    public void Reposition()
    {
        List<Transform> children = GetChildList();
        for (int i = 0; i < children.Count; i++)
            children[i].localPosition = new Vector3(i * cellWidth, 0f, 0f);
    }
}
