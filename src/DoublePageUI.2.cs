/// <summary>
/// 限时双倍活动主UI：页签按钮的格子
/// </summary>
public partial class DoublePageUI
{
    public UIGrid targetGrid;
}
