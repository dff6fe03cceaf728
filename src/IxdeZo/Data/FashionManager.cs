using System;
using System.Collections.Generic;
using IxdeZo.Fashion;
using IxdeZo.Role;
using IxdeZo.Utils;

namespace IxdeZo.Data
{
	/// <summary>
	/// Holds every fashion of the fashion table; finds them, picks them at random and by hero
	/// level, and tells the role models what to show.
	/// </summary>
	public class FashionManager : Singleton<FashionManager>
	{
		public List<FashionInfo> FashionInfoList { get; set; }

		public FashionManager ()
		{
			FashionInfoList = new List<FashionInfo> ();
		}

		[SingletonData ("Init")]
		public override void InitLocalData ()
		{
			FashionInfoList = LocalData.Instance.FashionDataList.ConvertAll (t => new FashionInfo (t));
		}

		/// <summary>The table's own fashion, null for an unknown ID; see GetFashionCopy.</summary>
		public FashionInfo GetFashionById (int id)
		{
			return FashionInfoList.Find (t => t.FasionId == id);
		}

		public FashionInfo GetFashionByRewardId (int rewardId)
		{
			return FashionInfoList.Find (t => t.RewardId == rewardId);
		}

		/// <summary>A fashion of its own for the hero, to put in the bag.</summary>
		public FashionInfo GetFashionCopy (int fashionId)
		{
			return GetFashionById (fashionId).GetCopy ();
		}

		/// <summary>A fashion of the slot, picked by weight.</summary>
		public FashionInfo GetRandomFashionInfo (FashionPos pos_val)
		{
			List<FashionInfo> slot = FashionInfoList.FindAll (t => t.FaPosition == pos_val);
			List<RandomObject> picked = RandomHelper.GetRandomList (slot.ConvertAll (t => new RandomObject { Id = slot.IndexOf (t), Weight = t.Weight }), 1);
			return picked.Count == 0 ? null : slot [picked [0].Id];
		}

		/// <summary>
		/// The class's own look of the slot that the level has reached: the one with the highest
		/// PosId not above the level; null below the first.
		/// </summary>
		public FashionInfo GetHeroFashionByLevel (HeroType heroType, int level, FashionPos fashionPos)
		{
			FashionInfo found = null;
			foreach (FashionInfo fashion in FashionInfoList) {
				if (fashion.FaPosition == fashionPos && fashion.MatchedType.ToString () == heroType.ToString ()
				    && fashion.PosId <= level && (found == null || fashion.PosId > found.PosId)) {
					found = fashion;
				}
			}
			return found;
		}

		/// <summary>What the hero wears in each slot, or the look of its level where it wears nothing.</summary>
		public FashionCptData GetFashionCptData (HeroInfo info)
		{
			var data = new FashionCptData ();
			foreach (FashionPos pos in Enum.GetValues (typeof(FashionPos))) {
				FashionInfo worn;
				data.FashionDic [pos] = info.BodyFashionList.TryGetValue (pos, out worn)
					? worn : GetHeroFashionByLevel (info.HeroType, (int)info.CurLevel, pos);
			}
			return data;
		}

		/// <summary>The hero trying the fashion on.</summary>
		public FashionCptData GetFashionCptData (HeroInfo info, FashionInfo fashionInfo)
		{
			FashionCptData data = GetFashionCptData (info);
			data.FashionDic [fashionInfo.FaPosition] = fashionInfo;
			return data;
		}

		/// <summary>The fashions the guild boss wears.</summary>
		public FashionCptData GetFashionCptData (GuildBossInfo info)
		{
			var data = new FashionCptData ();
			foreach (var fashion in info.FashionData) {
				data.FashionDic [fashion.Key] = GetFashionById (fashion.Value);
			}
			return data;
		}

		/// <summary>The role model shows the current hero's fashions.</summary>
		public void RefreshRoleFashion (FashionCpt fashionCpt)
		{
			fashionCpt.RefreshFashion (GetFashionCptData (User.Me.CurHero));
		}

		public void RefreshMyselfRoleFashion ()
		{
			RefreshRoleFashion (Singleton<RoleManager>.Instance.MyHero ().FashionCpt);
		}
	}
}
