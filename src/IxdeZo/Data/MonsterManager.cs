/*
 * Builds one MonsterInfo per monster table row in the Init phase, reading
 * LocalData.MonsterDataList, which must be filled by then. Clearing first keeps a repeated Init
 * from doubling the list.
 */
using System.Collections.Generic;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>
    /// Every monster of the monster table, at level 1.
    /// </summary>
    public class MonsterManager : Singleton<MonsterManager>
    {
        public List<MonsterInfo> MonsterList = new List<MonsterInfo>();

        [SingletonData("Init")]
        public override void InitLocalData()
        {
            MonsterList.Clear();
            MonoSingleton<LocalData>.Instance.MonsterDataList.ForEach(t => MonsterList.Add(new MonsterInfo(t)));
        }
    }
}
