namespace IxdeZo.Data
{
    /// <summary>
    /// One monster table row: its hit points at level 1 and their growth per level.
    /// </summary>
    [System.Serializable]
    public class MonsterData
    {
        public int MonsterId;
        public string Name;
        public float InitHp;
        public float HpDelta;
    }

    /// <summary>
    /// A monster at a level; its hit points follow the level.
    /// </summary>
    public class MonsterInfo
    {
        public int ID;
        public string Name;
        public int Level { get; private set; }
        private MonsterData data;

        public MonsterInfo(MonsterData data)
        {
            this.data = data;
            ID = data.MonsterId;
            Name = data.Name;
            Level = 1;
        }

        public float MaxHP
        {
            get { return data.InitHp + data.HpDelta * (Level - 1); }
        }

        public MonsterInfo GetCopy()
        {
            MonsterInfo copy = new MonsterInfo(data);
            copy.Level = Level;
            return copy;
        }

        public void SetLevel(int level)
        {
            Level = level;
        }
    }
}
