namespace IxdeZo.Data
{
	/// <summary>
	/// A piece of equipment: a row of the equipment table made at a level and a colour. Its
	/// attributes are the row's, times the ratio it was made with.
	/// </summary>
	public class EquipInfo
	{
		private readonly EquipData data;

		public EquipInfo (EquipData equipData)
		{
			data = equipData;
			ID = data.ID;
			Name = data.Name;
			MatchedType = (MatchedHeroType)System.Enum.Parse (typeof(MatchedHeroType), data.MatchedType);
			Position = (EquipPos)System.Enum.Parse (typeof(EquipPos), data.Position);
			Level = data.Level;
			IconName = data.IconName;
			Color = EquipColor.White;
			AttriRatio = 1f;
		}

		/// <summary>
		/// Throws if the saved ID has no row in the equipment table or the colour is no EquipColor
		/// name.
		/// </summary>
		public EquipInfo (EquipSaveData saveData)
			: this (LocalData.Instance.EquipDataList.Find (t => t.ID == saveData.ID))
		{
			Level = saveData.Level;
			Color = (EquipColor)System.Enum.Parse (typeof(EquipColor), saveData.Color);
			IsAdvance = saveData.IsAdvance;
			AttriRatio = saveData.AttriRatio;
		}

		public int ID { get; private set; }
		public string Name { get; private set; }
		public MatchedHeroType MatchedType { get; private set; }
		public EquipPos Position { get; private set; }
		public string IconName { get; private set; }
		public int Level { get; set; }
		public EquipColor Color { get; set; }
		public bool IsAdvance { get; set; }
		public float AttriRatio { get; set; }

		public SLAttribute Attribute {
			get {
				SLAttribute attri;
				attri.MaxHP = data.MaxHP * AttriRatio;
				attri.Attack = data.Attack * AttriRatio;
				attri.Armour = data.Armour * AttriRatio;
				attri.MagicRes = data.MagicRes * AttriRatio;
				attri.Dodge = data.Dodge * AttriRatio;
				attri.Hit = data.Hit * AttriRatio;
				attri.Tenacity = data.Tenacity * AttriRatio;
				attri.Crit = data.Crit * AttriRatio;
				attri.Arp = data.Arp * AttriRatio;
				attri.Mgp = data.Mgp * AttriRatio;
				return attri;
			}
		}

		public EquipInfo GetCopy ()
		{
			return (EquipInfo)MemberwiseClone ();
		}

		public EquipSaveData GetSaveData ()
		{
			return new EquipSaveData {
				ID = ID,
				Level = Level,
				Color = Color.ToString (),
				IsAdvance = IsAdvance,
				AttriRatio = AttriRatio
			};
		}
	}
}
