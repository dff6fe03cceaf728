namespace IxdeZo.Data
{
    /// <summary>
    /// 消息事件名
    /// </summary>
    public static class EventConstDefine
    {
        /// <summary>限时双倍活动数据变化，界面刷新</summary>
        public const string ActivityDoubleActivityUIData = "ActivityDoubleActivityUIData";

        /// <summary>防外挂数据：表中带外挂监测条件</summary>
        public const string AntiCheatDataEvent = "AntiCheatDataEvent";
    }
}
