using System.Collections.Generic;
using System.Linq;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
    /// <summary>The jewels the hero fights with: those set in its equipment, and their skills.</summary>
    public partial class HeroInfo
    {
        public List<JewelBaseInfo> MyJewelList
        {
            get { return Singleton<JewelManager>.Instance.EquipJewelDic.Values.SelectMany(slots => slots.Values).ToList(); }
        }

        /// <summary>The skills of the super jewels set, each working with its jewel's value.</summary>
        public List<JewelSkillInfo> MyJewelSkillList
        {
            get { return MyJewelList.OfType<SuperJewelInfo>().Select(jewel => jewel.SkillInfo).ToList(); }
        }
    }
}
