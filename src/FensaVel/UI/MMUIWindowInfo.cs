using UnityEngine;

namespace FensaVel.UI
{
    /// <summary>An open window: its name and the copy of its view that is shown.</summary>
    public class MMUIWindowInfo
    {
        public string WindowName;
        public GameObject WindowObject;
    }
}
