/*
 * Listens on the "Stage" channel and sends damage logged for the main hero to the tally of
 * whichever fight mode StageShell reports as active: PvP, guild boss or world boss.
 */
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using IxdeZo.Utils;
using IxdeZo.Stage;
using XLua;
using FensaVel.UI;

namespace IxdeZo.Data
{
	/// <summary>
	/// 伤害统计单例类，统计不同玩法的伤害数值
	/// </summary>
	[LuaCallCSharp(XLua.GenFlag.No)][Hotfix(XLua.HotfixFlag.Stateless)]
	public class DamageAccount : Singleton<DamageAccount>
	{
		public void EventHandler(string key, Hashtable hash)
		{
			if (key == "NewCombatLog")
			{
				DealDamage(hash["newValue"]);
			}
		}

		[SingletonDataAttribute("InitEventListener")]
		public override void InitEventListener()
		{
			MessageManager.Instance.AddListener(EventHandler, "Stage");
		}

		/// <summary>
		/// 处理伤害
		/// </summary>
		/// <param name="value"></param>
		public void DealDamage(object value)
		{
			CombatLog log = value as CombatLog;
			//轮回竞技场
			if (log.SourceRole as IxdeZo.Role.Hero != null && (log.SourceRole as IxdeZo.Role.Hero).IsMainHero
				&& StageShell.Instance.m_FightingPVPEnemey)
			{
				// PvP damage is not summed here; it is rebroadcast on the "Data" channel for
				// listeners to accumulate.
				MessageManager.Instance.CastEvent("Data", "PvpDamageAccount",
					MMUIHelper.Hash("newValue", log.DamageValue));
			}
			//公会boss
			else if (log.SourceRole as IxdeZo.Role.Hero != null && (log.SourceRole as IxdeZo.Role.Hero).IsMainHero
				&& StageShell.Instance.m_FightingGuildBoss)
			{
				GuildDataManager.Instance.FightDamageCount += log.DamageValue;
			}
			//世界boss
			else if (log.SourceRole as IxdeZo.Role.Hero != null && (log.SourceRole as IxdeZo.Role.Hero).IsMainHero
				&& StageShell.Instance.m_FightingWorldBoss)
			{
				WorldBossManager.Instance.LastFightDamageCount += log.DamageValue;
			}
		}
	}
}
