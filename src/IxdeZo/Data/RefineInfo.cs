/*
 * Tracks the refine level and rank of one equipment position for the current hero. It checks
 * whether the next step can be afforded, pays for that step, and sums the attribute bonus the
 * refine grants. Levels advance in bands of ten, and each band is capped until the rank rises.
 * LevelUp and RankUp take gold and items without checking anything, so IsLevelUpReady has to be
 * called first. Attribute lookups walk the level bands in EquipRefineManager's per-hero tables to
 * find the row for a given level.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using CodeStage.AntiCheat.ObscuredTypes;
using XLua;
using IxdeZo.Utils;
namespace IxdeZo.Data
{
	[LuaCallCSharp (GenFlag.No)]
	[Hotfix(HotfixFlag.Stateless)]
	public class RefineInfo
	{
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private int m_CurLevel;

		public int CurLevel {
			get{ 
				return m_CurLevel;
			}
			private set{ 
				m_CurLevel = value;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private int m_CurRank;

		public int CurRank {
			get {
				return m_CurRank;
			}
			private set {
				m_CurRank = value;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private EquipPos m_EquipPos;

		public EquipPos EquipPosition {
			get {
				return m_EquipPos;
			}
			private set {
				m_EquipPos = value;
			}
		}

		public int MaxLevel {
			get {
				// Uses integer division. With a CommonData.MaxLevel of 95, ranks 0 to 8 cap at 10,
				// 20 and so on up to 90, and rank 9 or higher caps at 95.
				if (CurRank >= Singleton<CommonData>.Instance.MaxLevel / 10) {
					return Singleton<CommonData>.Instance.MaxLevel;
				} else {
					return (CurRank + 1) * 10;
				}
			}
		}

		public bool ReachMaxLevel {
			get {
				// Compares against the cap of the current rank's band, while ReachFullMaxLevel
				// compares against the absolute cap.
				return CurLevel >= MaxLevel;
			}
		}

		public bool ReachFullMaxLevel {
			get {
				return CurLevel >= Singleton<CommonData>.Instance.MaxLevel;
			}
		}

		public bool CanLevelUp {
			get {
				return IsLevelUpReady ();
			}
		}

		public bool IsOverHeroLevel {
			get {
				return CurLevel >= (int)User.Me.CurHero.CurLevel;
			}
		}

		public RefineInfo (EquipPos pos)
		{
			EquipPosition = pos;
			CurLevel = 0;
			CurRank = 0;
		}

		public RefineInfo (RefineAttriSaveData attriSaveData)
		{
			// Enum.Parse throws if the saved position string is not an EquipPos name.
			EquipPosition =  (EquipPos)Enum.Parse (typeof(EquipPos), attriSaveData.Position);
			CurLevel = attriSaveData.CurrentLevel;
			CurRank = attriSaveData.CurrentRank;
		}

		public void LevelUp ()
		{
			HeroInfo curHero = User.Me.CurHero;

			// The cost is keyed by the level before the increment, so going from 4 to 5 charges
			// RefineGoldCostDic[4]. A missing key throws before any gold is taken.
			curHero.Gold -= Singleton<EquipRefineManager>.Instance.RefineGoldCostDic [CurLevel];

			CurLevel += 1;

		}

		public void RankUp ()
		{
			// Looks up the cost of the next rank. CurLevel stays the same, and only MaxLevel
			// rises, by ten.
			RefineRankUpInfo rankupInfo = Singleton<EquipRefineManager>.Instance.RefineRankUpDic [CurRank + 1];

			HeroInfo curHero = User.Me.CurHero;

			//减少金币
			curHero.Gold -= rankupInfo.GoldCost;

			//减少物品
			foreach (KeyValuePair<ItemInfo ,int> extraCostEntry in rankupInfo.ExtraCostList) {
				User.Me.CurHero.RemoveItem (extraCostEntry.Key, extraCostEntry.Value);
			}

			CurRank += 1;
		}

		public void ResetLevel ()
		{
			CurLevel = 0;
			CurRank = 0;
		}

		public bool IsLevelUpReady ()
		{
			if (ReachFullMaxLevel) {
				return false;
			}
				
			// Being at or above the hero's level blocks an ordinary level-up. It does not block a
			// rank-up at the band cap, which goes on to the checks below.
			if (IsOverHeroLevel && !ReachMaxLevel) {	//超过英雄等级的等级上限时，无法强化
				return false;
			}

			if (ReachMaxLevel) {	//强化到当前阶级上限时，进行阶级提升判定
				RefineRankUpInfo rankupInfo = Singleton<EquipRefineManager>.Instance.RefineRankUpDic [CurRank + 1];

				if (User.Me.CurHero.Gold < rankupInfo.GoldCost) {	//当前玩家的所有金币小于阶级提升消耗的金币量时，无法进行阶级提升
					return false;
				}

				// Every required item must be held in at least the listed count.
				foreach (KeyValuePair<ItemInfo ,int> extraCostEntry in rankupInfo.ExtraCostList) {
					if ((int)User.Me.CurHero.ItemInfoList [extraCostEntry.Key] < extraCostEntry.Value) {
						return false;
					}
				}

			} else {	//强化判定,强化等级未到达当前阶级上限
				if (User.Me.CurHero.Gold < Singleton<EquipRefineManager>.Instance.RefineGoldCostDic [CurLevel]) {
					return false;
				}
			}

			return true;
		}
		
		/// <summary>
		/// Gets the rank up grow attri.
		/// 获取附加于装备的 升阶成长属性
		/// </summary>
		/// <returns>The rank up grow attri.</returns>
		/// <param name="rank">升阶.</param>
		/// <param name="pos">装备部位.</param>
		/// <param name="type">英雄类型.</param>
		public SLAttribute GetRankUpGrowAttri (int rank, EquipPos pos, HeroType type)
		{
			// Rank r reuses the growth row for level r * 10, so rank 2 draws the same row as
			// refine level 20.
			return GetRefineGrowAttri (rank * 10, pos, type);
		}

		/// <summary>
		/// 获取附加于装备的 升阶总属性
		/// </summary>
		/// <returns>The rank up attri.</returns>
		/// <param name="rank">升阶.</param>
		/// <param name="pos">装备部位.</param>
		/// <param name="type">英雄类型.</param>
		public SLAttribute GetRankUpAttri (int rank, EquipPos pos, HeroType type)
		{
			SLAttribute attri = new SLAttribute ();
			for (int i = 1; i <= rank; i++) {
				attri += GetRankUpGrowAttri (i, pos, type);
			}
			return attri;
		}

		/// <summary>
		/// 获取附加于装备的 强化成长属性
		/// </summary>
		/// <returns>The refine grow attri.</returns>
		/// <param name="level">强化等级.</param>
		/// <param name="pos">装备部位.</param>
		/// <param name="type">英雄类型.</param>
		public SLAttribute GetRefineGrowAttri (int level, EquipPos pos, HeroType type)
		{
			// Walks the keys and subtracts each band width (CorresLevel minus the previous
			// CorresLevel) from level until level is zero or below, then takes that band. With
			// bands 10, 20 and 30, level 15 gives 15 - 10 = 5, then 5 - 10 = -5, so the key is 20.
			// Levels 0 to 10 give key 10, and so does a level past the last band. The walk assumes
			// the keys come out in ascending level order.
			int key = 10; //若当前等级强化表key查询失败，则取下段强化表中最小的key，即10.
			int pivot = 0;
			Dictionary<RefineKey, SLAttribute> refineTable = Singleton<EquipRefineManager>.Instance.SetRefineTableToUseBasedOnCurHero (type);
			//查询成长属性获取的等级在哪段强化表中
			foreach (var data in refineTable.Keys) {
				level -= data.CorresLevel - pivot;  //等级减去遍历段强化表 对应的等级数，直到等级小于等于0
				pivot = data.CorresLevel; //等级遍历轴向上移一个强化表对应的所有等级数
				if (level <= 0) {
					key = data.CorresLevel;
					break;
				}
			}
			
			RefineKey rfKey = new RefineKey (pos, key);
			// The indexer throws if there is no row for this position and band.
			SLAttribute attri = refineTable [rfKey];
			return attri;
		}

		/// <summary>
		/// 获取附加于装备的 强化总属性
		/// </summary>
		/// <returns>The refine attri.</returns>
		/// <param name="level">强化等级.</param>
		/// <param name="pos">装备部位.</param>
		/// <param name="type">英雄类型.</param>
		public SLAttribute GetRefineAttri (int level, EquipPos pos, HeroType type)
		{
			SLAttribute attri = new SLAttribute ();
			// Sums the growth for levels 0 to level - 1, so level 3 adds the rows for 0, 1 and 2.
			for (int i = 0; i < level; i++) {
				attri += GetRefineGrowAttri (i, pos, type);
			}
			return attri;
		}

		/// <summary>
		/// 获取某一强化等级和升阶所带来的的附加于装备上的最终总属性
		/// </summary>
		/// <returns>The final refine attri.</returns>
		/// <param name="level">Level.</param>
		/// <param name="rank">Rank.</param>
		/// <param name="pos">Position.</param>
		/// <param name="type">Type.</param>
		public SLAttribute GetFinalRefineAttri (int level, int rank, EquipPos pos, HeroType type)
		{
			// At refine level 0 the rank bonus is not added either, whatever rank is passed.
			if (level == 0) {
				return default(SLAttribute);
			}
			return GetRefineAttri (level, pos, type) + GetRankUpAttri (rank, pos, type);

		}

		/// <summary>
		/// 获取玩家在此装备栏上当前强化等级的所有附加到该装备上的最终属性
		/// </summary>
		/// <returns>The cur final refine attri.</returns>
		/// <param name="type">Type.</param>
		public SLAttribute GetCurFinalRefineAttri (HeroType type)
		{
			return GetFinalRefineAttri (CurLevel, CurRank, EquipPosition, type);
		}


	}
}
