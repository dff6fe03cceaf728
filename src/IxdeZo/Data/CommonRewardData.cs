using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// A reward: Num of the kind Type (of the thing ID, for items, jewels, fragments...). A page
    /// shows it as an asset (gold, diamonds, honour) or as an item, by RewardType.
    /// </summary>
    public class CommonRewardData
    {
        public CommonRewardType Type;
        public int ID;
        public int Num;
        public RewardReceiveInfo ReceiveInfo = new RewardReceiveInfo();

        public CommonRewardData(CommonRewardType type, int num)
            : this(type, 0, num)
        {
        }

        public CommonRewardData(CommonRewardType type, int id, int num)
        {
            Type = type;
            ID = id;
            Num = num;
        }

        public RewardItemType RewardType
        {
            get
            {
                return Type == CommonRewardType.Gold || Type == CommonRewardType.Diamond || Type == CommonRewardType.Honour
                    ? RewardItemType.Asset : RewardItemType.Item;
            }
        }

        /// <summary>How an asset reward is shown: its icon, count and name key; null for an item.</summary>
        public AssetRewardInfo AssetRewardData
        {
            get
            {
                if (RewardType != RewardItemType.Asset)
                    return null;
                return new AssetRewardInfo { ResourceIconInfo = "Icon_" + Type, RewardCount = Num, ResourceNameKy = Type.ToString() };
            }
        }

        /// <summary>How an item reward is shown: the item (for an Item reward) and its count; null for an asset.</summary>
        public ItemRewardInfo ItemRewardData
        {
            get
            {
                if (RewardType != RewardItemType.Item)
                    return null;
                return new ItemRewardInfo
                {
                    ItemData = Type == CommonRewardType.Item ? Singleton<ItemManager>.Instance.GetItemInfoByID(ID) : null,
                    ItemCount = Num
                };
            }
        }
    }

    /// <summary>The two ways a reward is shown.</summary>
    public enum RewardItemType
    {
        Asset,
        Item
    }

    public class AssetRewardInfo
    {
        public string ResourceIconInfo;
        public int RewardCount;
        public string ResourceNameKy;
    }

    public class ItemRewardInfo
    {
        public ItemInfo ItemData;
        public int ItemCount;
    }

    /// <summary>Whether a shown reward has been received, and how.</summary>
    public class RewardReceiveInfo
    {
        public bool hasReceived;
        public RewardReceivedStatus receiveStatus;
    }
}
