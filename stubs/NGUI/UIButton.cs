// Stand-in for NGUI's UIButton: a clickable widget. Click() does what a tap does in the engine:
// an enabled button runs its onClick delegates.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    public bool isEnabled { get; set; } = true;

    public void Click()
    {
        if (isEnabled && gameObject.activeInHierarchy)
            EventDelegate.Execute(onClick);
    }
}
