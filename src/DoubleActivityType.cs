/// <summary>
/// 限时双倍活动的页，Count 为页数（须在最后）
/// </summary>
public enum DoubleActivityType
{
    ExperiencePage,
    DiamondPlatePage,
    Count
}
