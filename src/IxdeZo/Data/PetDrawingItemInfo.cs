using System.Collections.Generic;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// One row of the pet drawing table: the reward pool group it draws from.
    /// </summary>
    [System.Serializable]
    public class PetDrawingItemData
    {
        public int ID;
        public int GroupId;
    }

    /// <summary>
    /// One item of the pet drawing: its reward is rolled from its pool group, weighted by the
    /// rows' ChanceInGroup, and it is drawn with that reward's DrawingWeight.
    /// </summary>
    public class PetDrawingItemInfo : RandomObject
    {
        public int GroupId;
        public CommonRewardData Reward;

        public PetDrawingItemInfo(PetDrawingItemData data)
        {
            Id = data.ID;
            GroupId = data.GroupId;
        }

        public void GetPetDrawingReward()
        {
            List<PetDropInfo> pool = PetDropManager.Instance.TheDropList.FindAll(t => t.GroupId == GroupId);
            List<RandomObject> weights = new List<RandomObject>();
            for (int i = 0; i < pool.Count; i++)
            {
                weights.Add(new RandomObject { Id = i, Weight = pool[i].Weight });
            }
            PetDropInfo drop = pool[RandomHelper.GetRandomList(weights, 1)[0].Id];
            Reward = drop.TheReward;
            Weight = drop.DrawingWeight;
        }

        public PetDrawingSaveData GetSaveData()
        {
            PetDrawingSaveData data = new PetDrawingSaveData();
            data.ID = Id;
            data.RewardType = Reward.Type.ToString();
            data.RewardId = Reward.ID;
            data.RewardNum = Reward.Num;
            data.Weight = Weight;
            return data;
        }

        public void LoadSaveData(PetDrawingSaveData data)
        {
            Reward = RewardHelper.GetCommonReward((CommonRewardType)System.Enum.Parse(typeof(CommonRewardType), data.RewardType), data.RewardId, data.RewardNum);
            Weight = data.Weight;
        }
    }

    /// <summary>What is saved of a drawing item: its rolled reward and weight.</summary>
    public class PetDrawingSaveData
    {
        public int ID;
        public string RewardType;
        public int RewardId;
        public int RewardNum;
        public int Weight;
    }
}
