/*
 * Builds a message-table key by appending "Value", so "Gold" becomes "GoldValue".
 */
namespace IxdeZo.Data.Helper
{
    public static class EventConstHelper
    {
        /// <summary>
        /// 数据事件在消息表中存放其值的键
        /// </summary>
        public static string DataEventToValueString(string dataEvent)
        {
            return dataEvent + "Value";
        }
    }
}
