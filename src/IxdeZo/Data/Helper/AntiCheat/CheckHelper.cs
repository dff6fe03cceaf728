/*
 * Flags an operation interval as a speed anomaly when it was measured (positive) but is shorter
 * than 0.2 seconds.
 */
namespace IxdeZo.Data.Helper.AntiCheat
{
    public static class CheckHelper
    {
        /// <summary>
        /// 正常操作的最短间隔（秒）
        /// </summary>
        public const float MinIntervalTime = 0.2f;

        /// <summary>
        /// 速度异常检测：测得的间隔短于最短间隔即为可疑；间隔为 0 表示没有测得数据
        /// </summary>
        public static AntiCheatDetectionSuspectedData DetectSpeedAnomalies(float intervalTime)
        {
            // 0.1 gives SpeedAnomaly; 0.2, 0 (nothing measured) and negative values give None.
            if (intervalTime > 0 && intervalTime < MinIntervalTime)
                return AntiCheatDetectionSuspectedData.SpeedAnomaly;
            return AntiCheatDetectionSuspectedData.None;
        }
    }
}
