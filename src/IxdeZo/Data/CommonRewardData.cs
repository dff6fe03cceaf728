namespace IxdeZo.Data
{
    /// <summary>A reward: Num of the kind Type (of the thing ID, for items, jewels, fragments...).</summary>
    public class CommonRewardData
    {
        public CommonRewardType Type;
        public int ID;
        public int Num;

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
    }
}
