/*
 * Sends a user info validation protocol to the server as its JSON form, under the protocol's event
 * name, through the ServerManager singleton.
 */
using IxdeZo.Network.ServerProtocol.UserInfoProtocols.Modules.UserInfoValidate;
using IxdeZo.Utils;

namespace IxdeZo.AntiCheat.Processor
{
    /// <summary>
    /// 把协议作为请求发给游戏服务器
    /// </summary>
    public class HttpMessageProcessor : Singleton<HttpMessageProcessor>
    {
        public void SendMessage(UserInfoValidatePostProtocol protocol)
        {
            MonoSingleton<ServerManager>.Instance.Send(UserInfoValidatePostProtocol.EventName, protocol.ToJsonData());
        }
    }
}
