/*
 * Dungeon and monster tables, each loaded from its field's name.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    public partial class LocalData
    {
        public List<DungeonData> DungeonDataList;
        public List<MonsterData> MonsterDataList;
    }
}
