using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>
    /// A pet egg or gift waiting to be opened: its rewards and the place it was added at.
    /// </summary>
    public class PetEggInfo
    {
        public int Index;
        public List<CommonRewardData> RewardList;

        public PetEggInfo(List<CommonRewardData> rewards, int index)
        {
            RewardList = rewards;
            Index = index;
        }

        public PetEggInfo(PetEggSaveData data)
        {
            Index = data.Index;
            RewardList = RewardHelper.GetCommonRewardList(data.RewardArray);
        }

        public PetEggSaveData GetSaveData()
        {
            // Each reward as Type#Id#Num, joined by commas.
            List<string> rewards = new List<string>();
            RewardList.ForEach(t => rewards.Add(t.Type + "#" + t.ID + "#" + t.Num));
            return new PetEggSaveData { Index = Index, RewardArray = string.Join(",", rewards.ToArray()) };
        }
    }

    public class PetEggSaveData
    {
        public int Index;
        public string RewardArray;
    }
}
