namespace IxdeZo.Data
{
	/// <summary>
	/// Serializable row of the equipment table: a base piece of equipment for a slot, a class
	/// (MatchedType, "All" for every class) and a level, with its attributes at ratio 1.
	/// </summary>
	[System.Serializable]
	public class EquipData
	{
		public int ID;
		public string Name;
		public string MatchedType;
		public string Position;
		public int Level;
		public string IconName;
		public float MaxHP;
		public float Attack;
		public float Armour;
		public float MagicRes;
		public float Dodge;
		public float Hit;
		public float Tenacity;
		public float Crit;
		public float Arp;
		public float Mgp;
	}

	/// <summary>
	/// Serializable row of the equipment colour table: the first-level attribute points a piece of
	/// the colour gives, the colour's highest attribute ratio, the melt value a piece of that colour
	/// gives, and its chance on a new piece in the store.
	/// </summary>
	[System.Serializable]
	public class EquipColorData
	{
		public string Color;
		public FLAttribute ColorAttri;
		public float AttriRatio;
		public int MeltValue;
		public float NewEquipChance;
	}

	/// <summary>
	/// Serializable row of the make table; read into a MakeEquipDataInfo.
	/// </summary>
	[System.Serializable]
	public class MakeEquipData
	{
		public int ID;
		public int FinalLevel;
		public string MakeColor;
		public int ExtraLv;
		public float Chance;
		public int MeltValueCost;
		public int DiamondPrice;
	}

	/// <summary>
	/// What is saved of one piece of equipment; the rest comes from its table row.
	/// </summary>
	[System.Serializable]
	public class EquipSaveData
	{
		public int ID;
		public int Level;
		public string Color;
		public bool IsAdvance;
		public float AttriRatio;
	}
}
