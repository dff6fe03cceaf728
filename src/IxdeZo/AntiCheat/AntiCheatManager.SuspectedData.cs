/*
 * Accumulates suspected-data flags across detections. Each result other than None is OR-ed into
 * m_SuspectedData and reported by its enum name, and player detection is enabled once any flag is
 * set.
 */
using IxdeZo.Data.Helper.AntiCheat;

namespace IxdeZo.AntiCheat
{
    public partial class AntiCheatManager
    {
        /// <summary>
        /// 已登记的可疑数据（AntiCheatDetectionSuspectedData 的标志位）
        /// </summary>
        private int m_SuspectedData;

        /// <summary>
        /// 登记一次检测结果：有可疑数据时记下并上报
        /// </summary>
        public void RegisterData(int suspectedData)
        {
            if (suspectedData == (int)AntiCheatDetectionSuspectedData.None) return;
            // Flags only accumulate here, so once detection is enabled it stays enabled.
            m_SuspectedData |= suspectedData;
            SendSuspection(((AntiCheatDetectionSuspectedData)suspectedData).ToString());
        }

        /// <summary>
        /// 玩家登记过可疑数据后，才对其执行外挂检测方法
        /// </summary>
        public bool EnablePlayerDetection()
        {
            return m_SuspectedData != (int)AntiCheatDetectionSuspectedData.None;
        }
    }
}
