using System;
using System.Collections.Generic;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.Data
{
	/// <summary>
	/// Makes equipment from the equipment tables: at a level and colour, for the current hero, for
	/// the make list (paid with melt value) and for the store; and melts the hero's equipment.
	/// </summary>
	public class EquipManager : Singleton<EquipManager>
	{
		/// <summary>
		/// The base equipment new pieces are made from: every class's until
		/// SetTableToUseBasedOnCurHero narrows it to one class.
		/// </summary>
		public List<EquipInfo> EquipList { get; set; }
		/// <summary>The first-level attribute points a piece gives, by its colour as a number.</summary>
		public Dictionary<int, FLAttribute> ColorAttriDic { get; set; }
		public Dictionary<EquipColor, float> ColorAttriRatioDic { get; set; }
		public Dictionary<EquipColor, int> EquipColorMeltDic { get; set; }
		public Dictionary<EquipColor, float> NewEquipChanceDic { get; set; }
		public List<MakeEquipDataInfo> MakeEquipInfoList { get; set; }

		public EquipManager ()
		{
			EquipList = new List<EquipInfo> ();
			ColorAttriDic = new Dictionary<int, FLAttribute> ();
			ColorAttriRatioDic = new Dictionary<EquipColor, float> ();
			EquipColorMeltDic = new Dictionary<EquipColor, int> ();
			NewEquipChanceDic = new Dictionary<EquipColor, float> ();
			MakeEquipInfoList = new List<MakeEquipDataInfo> ();
		}

		[SingletonData ("Init")]
		public override void InitLocalData ()
		{
			EquipList = LocalData.Instance.EquipDataList.ConvertAll (t => new EquipInfo (t));
			ColorAttriDic.Clear ();
			ColorAttriRatioDic.Clear ();
			EquipColorMeltDic.Clear ();
			NewEquipChanceDic.Clear ();
			LocalData.Instance.EquipColorDataList.ForEach (t => {
				EquipColor color = (EquipColor)Enum.Parse (typeof(EquipColor), t.Color);
				ColorAttriDic.Add ((int)color, t.ColorAttri);
				ColorAttriRatioDic.Add (color, t.AttriRatio);
				EquipColorMeltDic.Add (color, t.MeltValue);
				NewEquipChanceDic.Add (color, t.NewEquipChance);
			});
			InitMakeEquipData ();
		}

		public void InitMakeEquipData ()
		{
			MakeEquipInfoList = LocalData.Instance.MakeEquipDataList.ConvertAll (t => new MakeEquipDataInfo (t.ID, t.FinalLevel,
				(EquipColor)Enum.Parse (typeof(EquipColor), t.MakeColor), t.ExtraLv, t.Chance, t.MeltValueCost) { DiamondPrice = t.DiamondPrice });
		}

		/// <summary>The base equipment of a class, and the pieces every class can wear.</summary>
		public List<EquipInfo> GetBaseEquipList (HeroType type)
		{
			return LocalData.Instance.EquipDataList
				.FindAll (t => t.MatchedType == MatchedHeroType.All.ToString () || t.MatchedType == type.ToString ())
				.ConvertAll (t => new EquipInfo (t));
		}

		public void SetTableToUseBasedOnCurHero (HeroType type)
		{
			EquipList = GetBaseEquipList (type);
		}

		/// <summary>The level in EquipList nearest to the given one; the lower one on a tie.</summary>
		public int GetClosestLevel (int enhanceLvl)
		{
			int closest = EquipList [0].Level;
			foreach (EquipInfo equip in EquipList) {
				int distance = Math.Abs (equip.Level - enhanceLvl);
				int best = Math.Abs (closest - enhanceLvl);
				if (distance < best || (distance == best && equip.Level < closest)) {
					closest = equip.Level;
				}
			}
			return closest;
		}

		/// <summary>A ratio between 1 and the colour's highest ratio.</summary>
		public float GetRandomRatio (EquipColor color)
		{
			return UnityEngine.Random.Range (1f, ColorAttriRatioDic [color]);
		}

		public EquipInfo CreateEquip (int enhanceLvl, EquipColor color)
		{
			return CreateEquip (enhanceLvl, color, false);
		}

		/// <summary>A piece for a random slot among the base equipment of the closest level.</summary>
		public EquipInfo CreateEquip (int enhanceLvl, EquipColor color, bool isAdvance)
		{
			int level = GetClosestLevel (enhanceLvl);
			List<EquipInfo> sameLevel = EquipList.FindAll (t => t.Level == level);
			EquipPos pos = sameLevel [UnityEngine.Random.Range (0, sameLevel.Count)].Position;
			return CreateEquip (enhanceLvl, color, isAdvance, pos);
		}

		/// <summary>
		/// A copy of the slot's base equipment whose level is closest to enhanceLvl, made at
		/// enhanceLvl, in the colour, with a random ratio of the colour.
		/// </summary>
		public EquipInfo CreateEquip (int enhanceLvl, EquipColor color, bool isAdvance, EquipPos pos)
		{
			EquipInfo baseEquip = null;
			foreach (EquipInfo equip in EquipList.FindAll (t => t.Position == pos)) {
				if (baseEquip == null || Math.Abs (equip.Level - enhanceLvl) < Math.Abs (baseEquip.Level - enhanceLvl)) {
					baseEquip = equip;
				}
			}
			EquipInfo newEquip = baseEquip.GetCopy ();
			newEquip.Level = enhanceLvl;
			newEquip.Color = color;
			newEquip.IsAdvance = isAdvance;
			newEquip.AttriRatio = GetRandomRatio (color);
			return newEquip;
		}

		public EquipInfo CreateEquipMatchCurHero (int enhanceLvl, EquipColor color)
		{
			SetTableToUseBasedOnCurHero (User.Me.CurHero.HeroType);
			return CreateEquip (enhanceLvl, color);
		}

		/// <summary>
		/// One entry of the make table, picked by its chance, made for the current hero at
		/// enhanceLvl plus its extra levels, at most its final level.
		/// </summary>
		public MakeEquipInfo CreateEquipToMake (int enhanceLvl)
		{
			MakeEquipDataInfo data = PickByChance (MakeEquipInfoList, t => t.Chance);
			EquipInfo equip = CreateEquipMatchCurHero (Math.Min (enhanceLvl + data.ExtraLv, data.FinalLevel), data.MakeColor);
			return new MakeEquipInfo (equip, data.MeltValueCost, data.DiamondPrice);
		}

		/// <summary>
		/// A piece for the current hero at the hero's level, its colour picked by the new equipment
		/// chances; it costs its own melt value, or the default diamond price.
		/// </summary>
		public MakeEquipInfo CreateEquipToStore ()
		{
			EquipColor color = PickByChance (new List<EquipColor> (NewEquipChanceDic.Keys), t => NewEquipChanceDic [t]);
			EquipInfo equip = CreateEquipMatchCurHero ((int)User.Me.CurHero.CurLevel, color);
			return new MakeEquipInfo (equip, EquipColorMeltDic [color]);
		}

		public int GetTotalMeltValue (List<EquipInfo> meltList)
		{
			int total = 0;
			meltList.ForEach (t => total += EquipColorMeltDic [t.Color]);
			return total;
		}

		/// <summary>
		/// Takes the pieces out of the hero's bag and adds the melt value of those it held to the
		/// hero's; returns what is left in the bag.
		/// </summary>
		public List<EquipInfo> MeltSomeEquip (List<EquipInfo> meltList)
		{
			HeroInfo hero = User.Me.CurHero;
			List<EquipInfo> melted = meltList.FindAll (t => hero.BagEquipList.Remove (t));
			hero.MeltValue += GetTotalMeltValue (melted);
			hero.SaveEquipData ();
			return hero.BagEquipList;
		}

		public int GetPoint (EquipInfo equipInfo)
		{
			return GetPoint (equipInfo.Attribute);
		}

		/// <summary>The points of the refine of the slot for the current hero's class.</summary>
		public int GetPoint (RefineInfo refineInfo)
		{
			return GetPoint (refineInfo.GetCurFinalRefineAttri (User.Me.CurHero.HeroType));
		}

		/// <summary>The sum of the attributes, cut to a whole number.</summary>
		public int GetPoint (SLAttribute sLAttri)
		{
			return (int)(sLAttri.MaxHP + sLAttri.Attack + sLAttri.Armour + sLAttri.MagicRes + sLAttri.Dodge
				+ sLAttri.Hit + sLAttri.Tenacity + sLAttri.Crit + sLAttri.Arp + sLAttri.Mgp);
		}

		private static T PickByChance<T> (List<T> list, Func<T, float> chance)
		{
			float total = 0f;
			list.ForEach (t => total += chance (t));
			float pick = UnityEngine.Random.Range (0f, total);
			foreach (T item in list) {
				pick -= chance (item);
				if (pick <= 0f) {
					return item;
				}
			}
			return list [list.Count - 1];
		}
	}
}
