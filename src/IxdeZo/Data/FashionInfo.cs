using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
	/// <summary>
	/// A fashion: a look worn in one slot, for a class or for all, made from its table row.
	/// </summary>
	public class FashionInfo
	{
		public FashionInfo (FashionData fashionData)
		{
			FasionId = fashionData.FashionId;
			MatchedType = (MatchedHeroType)System.Enum.Parse (typeof(MatchedHeroType), fashionData.MatchedType);
			PosId = fashionData.PosId;
			RewardId = fashionData.RewardId;
			FaPosition = (FashionPos)System.Enum.Parse (typeof(FashionPos), fashionData.FaPosition);
			Des = fashionData.Des;
			FaName = fashionData.FaName;
			Price = fashionData.Price;
			Weight = fashionData.Weight;
			// "Attack#0.05,MaxHP#0.05": the attributes the fashion raises and by how much.
			BonusDic = new Dictionary<SLAttri, float> ();
			foreach (string bonus in fashionData.BonusData.Split (',')) {
				string[] s = bonus.Split ('#');
				BonusDic.Add ((SLAttri)System.Enum.Parse (typeof(SLAttri), s [0]), float.Parse (s [1]));
			}
			BonusDamageType = new List<SLAttri> (BonusDic.Keys) [0];
		}

		public int FasionId { get; private set; }
		public MatchedHeroType MatchedType { get; private set; }
		/// <summary>
		/// The hero level from which a class's own look of this slot is worn (GetHeroFashionByLevel).
		/// </summary>
		public int PosId { get; private set; }
		public int RewardId { get; private set; }
		public FashionPos FaPosition { get; private set; }
		public string Des { get; private set; }
		public string FaName { get; private set; }
		public ObscuredInt Price { get; private set; }
		/// <summary>The chance of this fashion against the others of its slot in a random pick.</summary>
		public int Weight { get; private set; }
		public Dictionary<SLAttri, float> BonusDic { get; set; }
		/// <summary>The attribute of the fashion's first bonus.</summary>
		public SLAttri BonusDamageType { get; private set; }
		public bool IsEquiped { get; private set; }
		/// <summary>True from when it comes into the bag until it is first worn.</summary>
		public bool IsNew { get; set; }

		public bool MatchCurHero {
			get {
				return MatchedType == MatchedHeroType.All || MatchedType.ToString () == User.Me.CurHero.HeroType.ToString ();
			}
		}

		public FashionInfo GetCopy ()
		{
			return (FashionInfo)MemberwiseClone ();
		}

		public FashionSaveData GetSaveData ()
		{
			return new FashionSaveData { FashionId = FasionId };
		}

		public void OnEquiped ()
		{
			IsEquiped = true;
			IsNew = false;
		}

		public void OnGetOff ()
		{
			IsEquiped = false;
		}
	}
}
