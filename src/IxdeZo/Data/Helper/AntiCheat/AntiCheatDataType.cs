namespace IxdeZo.Data.Helper.AntiCheat
{
    /// <summary>
    /// 外挂监测条件交给检测的数据项
    /// </summary>
    public enum AntiCheatDataType
    {
        /// <summary>两次操作的间隔（秒，float）</summary>
        IntervalTime
    }
}
