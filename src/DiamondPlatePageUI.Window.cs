using System.Collections;
using FensaVel.UI;

/// <summary>
/// Reward page for the diamond plate, as a window: it listens to the "Data" events while it is
/// open and shows the plate's rewards when the window opens.
/// </summary>
public partial class DiamondPlatePageUI
{
    public void Awake()
    {
        Register("Data");
    }

    public void OnDestroy()
    {
        Obsolete();
    }

    public void OnWindowOpen(Hashtable args, MMUIWindowInfo windowInfo)
    {
        RefreshUI();
    }
}
