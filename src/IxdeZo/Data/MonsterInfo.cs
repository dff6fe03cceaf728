namespace IxdeZo.Data
{
    /// <summary>
    /// One monster table row: its base values at level 1 and their growth per level.
    /// </summary>
    [System.Serializable]
    public class MonsterData
    {
        public int MonsterId;
        public string Name;
        public string ModelName;
        public float InitHp;
        public float HpDelta;
        public float InitAttack;
        public float AttackDelta;
    }

    /// <summary>
    /// A monster at a level; its values follow the level.
    /// </summary>
    public class MonsterInfo
    {
        public int ID;
        public string Name;
        public string ModelName;
        public int Level { get; private set; }
        private MonsterData data;

        public MonsterInfo(MonsterData data)
        {
            this.data = data;
            ID = data.MonsterId;
            Name = data.Name;
            ModelName = data.ModelName;
            Level = 1;
        }

        public float MaxHP
        {
            get { return data.InitHp + data.HpDelta * (Level - 1); }
        }

        public float Attack
        {
            get { return data.InitAttack + data.AttackDelta * (Level - 1); }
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
