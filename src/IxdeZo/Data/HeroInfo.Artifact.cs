/*
 * Tracks the artifact indexes the hero has unlocked. Each newly added index saves the list locally
 * and to the server.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    /// <summary>The hero's artifacts: the indexes of those it has unlocked.</summary>
    public partial class HeroInfo
    {
        public List<int> ArtifactList { get; set; }

        public void UnlockArtifact(int index)
        {
            // Unlocking an index already held does nothing and saves nothing, so the list holds no
            // duplicates.
            if (ArtifactList.Contains(index))
                return;
            ArtifactList.Add(index);
            SaveArtifactData();
        }

        public void InitArtifactData()
        {
            ArtifactList = new List<int>();
        }

        public void SaveArtifactData()
        {
            LocalSaveDataManager.Instance.SaveHeroData("ArtifactData", ArtifactList);
            ServerDataManager.Instance.SaveArtifactData(ArtifactList);
        }

        public void LoadArtifactData()
        {
            // Loading reads only the local copy; when nothing is saved the list starts empty.
            ArtifactList = LocalSaveDataManager.Instance.LoadHeroDataList<int>("ArtifactData") ?? new List<int>();
        }
    }
}
