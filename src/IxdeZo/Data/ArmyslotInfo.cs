/*
 * Exposes the current hero's total power as the lineup's displayed power, read from User.Me on
 * each access.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
    /// <summary>
    /// 出战阵容信息
    /// </summary>
    public class ArmyslotInfo
    {
        /// <summary>
        /// 显示战力：当前英雄的总战力
        /// </summary>
        public ObscuredInt DiplayPower
        {
            get { return User.Me.CurHero.TotalPower; }
        }
    }
}
