/*
 * Results of a speed check; zero means nothing suspicious.
 */
namespace IxdeZo.Data.Helper.AntiCheat
{
    /// <summary>
    /// 检测出的可疑数据，按标志位登记
    /// </summary>
    public enum AntiCheatDetectionSuspectedData
    {
        None = 0,
        SpeedAnomaly = 1
    }
}
