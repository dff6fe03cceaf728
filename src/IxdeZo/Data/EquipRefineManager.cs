/*
 * Holds the refine lookup tables that RefineInfo reads: a per-hero attribute table keyed by
 * position and level band, a gold cost for each refine level, and rank-up costs for each rank. The
 * constructor only creates empty dictionaries, and InitLocalData fills them all from LocalData
 * lists, so any lookup made before initialization misses. RefineInfo gets the per-hero tables
 * through SetRefineTableToUseBasedOnCurHero. It reads the two cost tables directly when it checks
 * or pays for a level-up or rank-up.
 */
using System.Collections.Generic;
using XLua;
using IxdeZo.Utils;
namespace IxdeZo.Data
{
	[LuaCallCSharp (GenFlag.No)]
	[Hotfix(HotfixFlag.Stateless)]
	public class EquipRefineManager :Singleton<EquipRefineManager>
	{
		/// <summary>
		/// Starts as its own empty dictionary. GetTableBasedOnHeroType later points it at one of
		/// the four per-hero tables, which is a shared reference and not a copy.
		/// </summary>
		public Dictionary<RefineKey, SLAttribute> RefineAttriDic;
		public Dictionary<int, int> RefineGoldCostDic;
		public Dictionary<int, RefineRankUpInfo> RefineRankUpDic;
		private Dictionary<RefineKey, SLAttribute> WarriorRefineAttriDic;
		private Dictionary<RefineKey, SLAttribute> KnightRefineAttriDic;
		private Dictionary<RefineKey, SLAttribute> ArcherRefineAttriDic;
		private Dictionary<RefineKey, SLAttribute> MageRefineAttriDic;

		public EquipRefineManager ()
		{
			RefineAttriDic = new Dictionary<RefineKey, SLAttribute> ();
			RefineGoldCostDic = new Dictionary<int, int> ();
			RefineRankUpDic = new Dictionary<int, RefineRankUpInfo> ();

			WarriorRefineAttriDic = new Dictionary<RefineKey, SLAttribute> ();
			KnightRefineAttriDic = new Dictionary<RefineKey, SLAttribute> ();
			ArcherRefineAttriDic = new Dictionary<RefineKey, SLAttribute> ();
			MageRefineAttriDic = new Dictionary<RefineKey, SLAttribute> ();
		}

		/// <summary>
		/// 内部方法.根据传入的英雄类型参数获取剥离出的属性表
		/// </summary>
		/// <returns>The refine table to use based on current refine data.</returns>
		/// <param name="type">Type.</param>
		public Dictionary<RefineKey, SLAttribute> SetRefineTableToUseBasedOnCurHero (HeroType type)
		{
			// Returns the shared table itself. Any HeroType other than these four gives null, so a
			// caller that iterates the result, such as GetRefineGrowAttri, fails with a
			// NullReferenceException.
			switch (type) {
			case HeroType.Warrior:
				return WarriorRefineAttriDic;
			case HeroType.Knight:
				return KnightRefineAttriDic;
			case HeroType.Archer:
				return ArcherRefineAttriDic;
			case HeroType.Mage:
				return MageRefineAttriDic;
			default:
				return null;
			}
		}

		public void GetTableBasedOnHeroType (HeroType type)
		{
			// A hero type not listed here leaves RefineAttriDic pointing at the table it already
			// held.
			switch (type) {
			case HeroType.Warrior:
				RefineAttriDic = WarriorRefineAttriDic;
				break;
			
			case HeroType.Knight:
				RefineAttriDic = KnightRefineAttriDic;
				break;
			
			case HeroType.Archer:
				RefineAttriDic = ArcherRefineAttriDic;
				break;
			
			case HeroType.Mage:
				RefineAttriDic = MageRefineAttriDic;
				break;
			}
		}

		/// <summary>
		/// 获取所有装备部位上强化到传入的强化等级或超过传入的强化等级的装备强化信息类（RefineInfo）的数量
		/// </summary>
		/// <returns>The reached refine number.</returns>
		/// <param name="level">Level.</param>
		public int GetReachedRefineNum (int level)
		{
			int num = 0;
			// Counts only the current hero's positions. A level of 0 or less counts every entry in
			// PosRefineData.
			foreach (RefineInfo info in User.Me.CurHero.PosRefineData.Values) {
				if(info.CurLevel>=level){
					num += 1;
				}
			}
			return num;
		}


		/// <summary>
		/// 装备强化等级，强化属性，强化阶级数据初始化
		/// </summary>
		[SingletonData("Init", new string[] { "IxdeZo.Data.ItemManager.InitLocalData" })]
		public override void InitLocalData ()
		{
			// InitRankUpCost looks up item ids in ItemManager.AllItemDic, so item data has to be
			// loaded before this runs.
			InitRefineData ();
			InitCostTable ();
			InitRankUpCost ();
		}
		
		/// <summary>
		/// 剥离出装备 强化级 -强化属性 关系表 
		/// </summary>
		private void InitRefineData ()
		{
			
			// Add throws if two rows share a position and limit level. A Position string that is
			// not an EquipPos name makes Enum.Parse in RefineKey throw. Rows are added in list
			// order, and GetRefineGrowAttri depends on that order when it walks the keys.
			MonoSingleton<LocalData>.Instance.WarriorRefineData.ForEach ((RefineAttriData rfData) => {
				WarriorRefineAttriDic.Add (new RefineKey (rfData), new SLAttribute (rfData));
			});
			
			MonoSingleton<LocalData>.Instance.KnightRefineData.ForEach ((RefineAttriData rfData) => {
				KnightRefineAttriDic.Add (new RefineKey (rfData), new SLAttribute (rfData));
			});
			
			MonoSingleton<LocalData>.Instance.ArcherRefineData.ForEach ((RefineAttriData rfData) => {
				ArcherRefineAttriDic.Add (new RefineKey (rfData), new SLAttribute (rfData));
			});
			
			MonoSingleton<LocalData>.Instance.MageRefineData.ForEach ((RefineAttriData rfData) => {
				MageRefineAttriDic.Add (new RefineKey (rfData), new SLAttribute (rfData));
			});

		}

		/// <summary>
		/// 初始化 强化到每一级的金币费用表
		/// </summary>
		private void InitCostTable ()
		{
			MonoSingleton<LocalData>.Instance.RefineGoldCostDataList.ForEach ((RefineGoldCostData rgCostData) => {
				// Keyed by the level being refined from: RefineInfo.LevelUp charges the entry for
				// CurLevel and only then increments the level.
				RefineGoldCostDic.Add (rgCostData.Level, rgCostData.Gold);
			});

		}

		private void InitRankUpCost ()
		{
			MonoSingleton<LocalData>.Instance.RefineRankUpCostDataList.ForEach ((RefineRankUpCostData ruCostData) => {
				// Keyed by the rank being reached, which matches RefineInfo's lookups of CurRank +
				// 1.
				RefineRankUpDic.Add (ruCostData.RankLevel, new RefineRankUpInfo (ruCostData));
			});
		}
	}
}
