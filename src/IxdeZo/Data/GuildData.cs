using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    /// <summary>Who may join a guild: anyone, heroes of its level limit and above, or nobody.</summary>
    public enum TermsOfEntry
    {
        Free,
        NeedLevel,
        Closed
    }

    /// <summary>A guild as the join list and the search show it.</summary>
    public class GuildShowData
    {
        public int ID;
        public string Name;
        public int Icon;
        public int Level;
        public int Exp;
        public TermsOfEntry Enter;
        public int LimitLevel;
        public string Notice;
        public List<GuildMemberInfo> Members = new List<GuildMemberInfo>();
    }

    /// <summary>
    /// The hero's own guild as the server keeps it, with the guild bosses' state and the genius
    /// fragment requests of its members. MyPosition is the hero's rank in it.
    /// </summary>
    public class GuildStatusInfo : GuildShowData
    {
        public int Encourage;
        public List<GuildBossStatus> Bosses = new List<GuildBossStatus>();
        public List<GuildGeniusRequest> Requests = new List<GuildGeniusRequest>();
        public int MyPosition;
    }

    /// <summary>A member; Position 0 member, 1 elder, 2 vice leader, 3 leader.</summary>
    public class GuildMemberInfo
    {
        public string ID;
        public string Name;
        public int Level;
        public int Position;
        public int Contribution;
        public int Damage;
    }

    /// <summary>A guild boss of the guild: the damage dealt to it, by whom, and whether it fell.</summary>
    public class GuildBossStatus
    {
        public int LevelID;
        public int Hp;
        public int Damage;
        public bool Killed;
        public List<string> Attackers = new List<string>();
    }

    /// <summary>A member's request for genius fragments, in one of the member's slots.</summary>
    public class GuildGeniusRequest
    {
        public string ID;
        public int Slot;
        public int FragID;
        public int Number;
        public int Received;
    }

    /// <summary>The guild's settings table row: donation costs and gains, prices and limits.</summary>
    [System.Serializable]
    public class GuildCommonSetting
    {
        public int GoldDonateCost;
        public int GoldDonateNumber;
        public int DiamondDonateCost;
        public int DiamondDonateNumber;
        public int UltraDonateCost;
        public int UltraDonateNumber;
        public int CreatePrice;
        public int EncouragePrice;
        public int GuildRefreshPrice;
        public int GuildDailyTimes;
    }

    /// <summary>The guild settings as the game keeps them in memory.</summary>
    public class GuildCommonSettingObscured
    {
        public ObscuredInt GoldDonateCost;
        public ObscuredInt GoldDonateNumber;
        public ObscuredInt DiamondDonateCost;
        public ObscuredInt DiamondDonateNumber;
        public ObscuredInt UltraDonateCost;
        public ObscuredInt UltraDonateNumber;
        public ObscuredInt CreatePrice;
        public ObscuredInt EncouragePrice;
        public ObscuredInt GuildRefreshPrice;
        public ObscuredInt GuildDailyTimes;

        public GuildCommonSettingObscured(GuildCommonSetting data)
        {
            GoldDonateCost = data.GoldDonateCost;
            GoldDonateNumber = data.GoldDonateNumber;
            DiamondDonateCost = data.DiamondDonateCost;
            DiamondDonateNumber = data.DiamondDonateNumber;
            UltraDonateCost = data.UltraDonateCost;
            UltraDonateNumber = data.UltraDonateNumber;
            CreatePrice = data.CreatePrice;
            EncouragePrice = data.EncouragePrice;
            GuildRefreshPrice = data.GuildRefreshPrice;
            GuildDailyTimes = data.GuildDailyTimes;
        }
    }

    /// <summary>
    /// A guild tech level (table row): it adds Value to the attribute Attri, costs Cost guild gold
    /// and needs the guild at NeedGuildLevel. Techs of one Attri are levels of one tech.
    /// </summary>
    [System.Serializable]
    public class GuildTechItemData
    {
        public int TemplateID;
        public string Name;
        public string Attri;
        public int Level;
        public int Value;
        public int Cost;
        public int NeedGuildLevel;
    }

    /// <summary>What SaveGuildCommonData keeps: the hero's guild gold and learned techs.</summary>
    public class GuildCommonSaveData
    {
        public int GuildGold;
        public List<int> Techs = new List<int>();
    }

    /// <summary>What SaveGuildBossRewardData keeps: the guild boss prizes received.</summary>
    public class GuildBossRewardSaveData
    {
        public bool IsRankPrizeReceived;
        public List<bool> KillPrizes = new List<bool>();
        public List<bool> TotalDamagePrizes = new List<bool>();
    }
}
