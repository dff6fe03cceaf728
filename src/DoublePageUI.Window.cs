/*
 * OnWindowOpen passes the "activityInfo" argument to SetActivityInfo, or null when that argument
 * is missing or is not an ActivityInfo.
 */
using System.Collections;
using FensaVel.UI;
using IxdeZo.Data;

/// <summary>
/// 限时双倍活动主UI：页签按钮的格子；窗口打开时以打开者传入的活动（"activityInfo"，可为空）初始化
/// </summary>
public partial class DoublePageUI
{
    public UIGrid targetGrid;

    public void OnWindowOpen(Hashtable args, MMUIWindowInfo windowInfo)
    {
        SetActivityInfo(args["activityInfo"] as ActivityInfo);
    }
}
