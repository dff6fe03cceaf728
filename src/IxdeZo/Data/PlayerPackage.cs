/*
 * Keeps the hero's line-up slots and the double-reward activity, which each login answer replaces
 * and announces to the UI.
 */
using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// 玩家数据包：出战阵容信息和服务器下发的限时双倍活动
    /// </summary>
    public class PlayerPackage : Singleton<PlayerPackage>
    {
        public ArmyslotInfo ArmyslotInfo = new ArmyslotInfo();

        public DoubleActivityInfo DoubleActivityInfo;

        [SingletonData("InitEventListener")]
        public override void InitEventListener()
        {
            Singleton<AccountManager>.Instance.ServerDataEvent += SetDoubleActivityInfo;
        }

        /// <summary>
        /// 登录应答中的双倍活动数据，设好后通知界面刷新
        /// </summary>
        private void SetDoubleActivityInfo(JsonData data)
        {
            // The doubleActivity key is read on every answer, and the whole object is replaced
            // before the Data event fires, so listeners see the new values.
            DoubleActivityInfo = JsonHelper.Deserialize<DoubleActivityInfo>(data["doubleActivity"].ToJson());
            Singleton<MessageManager>.Instance.CastEvent("Data", EventConstDefine.ActivityDoubleActivityUIData);
        }
    }
}
