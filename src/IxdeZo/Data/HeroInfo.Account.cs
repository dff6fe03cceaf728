using IxdeZo.Utils;
using LitJson;

namespace IxdeZo.Data
{
    /// <summary>
    /// How the hero stands on the account and the server: the name and frame it shows, the key
    /// its data is kept under, its guild, its use of the genius activity's discount, and what it
    /// sends the server.
    /// </summary>
    public partial class HeroInfo
    {
        /// <summary>The name the hero shows to other players.</summary>
        public string UserHeroName { get; set; }

        /// <summary>The head frame of the hero's class.</summary>
        public int FrameID
        {
            get { return Data.FrameID; }
        }

        /// <summary>The key the hero's data is kept under, on this machine and on the server.</summary>
        public string BaseKey
        {
            get { return HeroUUID.ToString(); }
        }

        /// <summary>The guild the hero is in, as GuildDataManager has it (null outside a guild).</summary>
        public GuildShowData MySimpleGuildData
        {
            get { return Singleton<GuildDataManager>.Instance.MyCurrentGuildStatus; }
        }

        /// <summary>The discounted ten-draws the hero has made in the genius activity.</summary>
        public int DiscountCount { get; set; }

        /// <summary>The version of the genius activity DiscountCount counts in.</summary>
        public int DiscountVersion { get; set; }

        /// <summary>
        /// Starts the discount counts anew for an activity (genius or pet ten-draws) whose version
        /// is not the one they count in.
        /// </summary>
        public void RefreshData()
        {
            int version;
            if (ActivityVersion("btn_geniusTence", out version) && version != DiscountVersion)
            {
                DiscountCount = 0;
                DiscountVersion = version;
            }
            if (ActivityVersion("btn_petTence", out version) && version != PetDiscountVersion)
            {
                PetDiscountCount = 0;
                PetDiscountVersion = version;
            }
            SaveCommonData();
        }

        /// <summary>Keeps the hero's common data on the server as well.</summary>
        public void UpdateUniversalData()
        {
            ServerDataManager.Instance.SaveCommonData(CommonSaveData());
        }

        /// <summary>
        /// Reports what the hero got and used of diamonds, and whether its account still stands
        /// (GameCountManager), for the server's log.
        /// </summary>
        public void SendCheatDataToServer()
        {
            GameCountManager counts = Singleton<GameCountManager>.Instance;
            var request = new JsonData();
            request["UserId"] = User.Me.UserId;
            request["HeroUUID"] = HeroUUID;
            request["Diamond"] = (int)Diamond;
            request["GetDiamond"] = (int)counts.GetDiamond;
            request["UseDiamond"] = (int)counts.UseDiamond;
            request["AccountEnable"] = counts.AccountEnable;
            MonoSingleton<ServerManager>.Instance.Send("cheatData", request);
        }

        private static bool ActivityVersion(string key, out int version)
        {
            ActivityInfo activity;
            bool found = Singleton<EDActivityManager>.Instance.AllActivityDic.TryGetValue(key, out activity);
            version = found ? activity.ActivityVersion : 0;
            return found;
        }
    }
}
