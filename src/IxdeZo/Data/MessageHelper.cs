using System;
using FensaVel.UI;

namespace IxdeZo.Data
{
    /// <summary>
    /// The game's messages to the player: a short message, and the question whether to buy one
    /// more time of something, whose yes runs the purchase.
    /// </summary>
    public static class MessageHelper
    {
        public static void ShowShortMessage(params string[] messages)
        {
            MMUIManager.Instance.OpenWindow("ShortMessagePopup", MMUIHelper.Hash("content", string.Join("\n", messages)));
        }

        public static void ShowPurchaseTimesMessage(PurchaseTimesType type, int buyIndex, int leftTimes, int price, Action onConfirm)
        {
            string content = "是否花费" + price + "钻石进行第" + buyIndex + "次购买？今日还可购买" + leftTimes + "次";
            MMUIManager.Instance.OpenWindow("NormalMessagePopup", MMUIHelper.Hash("content", content, "action_yes", onConfirm));
        }

        public static void ShowTimesUsedUpMessage(PurchaseTimesType type)
        {
            ShowShortMessage("今日购买次数已用完");
        }
    }
}
