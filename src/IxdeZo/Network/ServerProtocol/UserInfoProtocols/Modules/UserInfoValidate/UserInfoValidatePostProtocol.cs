/*
 * Builds the userInfoValidate report: power and detection ID are fixed at construction, while the
 * account and hero IDs are read from User.Me when ToJsonData runs.
 */
using LitJson;

namespace IxdeZo.Network.ServerProtocol.UserInfoProtocols.Modules.UserInfoValidate
{
    /// <summary>
    /// 玩家信息校验上报：账号、英雄、战力和检测ID
    /// </summary>
    public class UserInfoValidatePostProtocol
    {
        public const string EventName = "userInfoValidate";

        public double Power;

        public string DetectionId;

        public UserInfoValidatePostProtocol(double power, string detectionId)
        {
            Power = power;
            DetectionId = detectionId;
        }

        public JsonData ToJsonData()
        {
            var data = new JsonData();
            // User.Me and its CurHero must be set when this runs, since the IDs are read now and
            // not at construction.
            data["UserId"] = User.Me.UserId;
            data["HeroUUID"] = User.Me.CurHero.HeroUUID;
            data["Power"] = Power;
            data["DetectionId"] = DetectionId;
            return data;
        }
    }
}
