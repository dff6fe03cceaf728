using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
	/// <summary>
	/// One kind of item, made once from its table row. ItemManager keeps the only instance of each
	/// ID, so an ItemInfo serves as a dictionary key (the hero's item counts).
	/// </summary>
	public class ItemInfo
	{
		public ItemInfo (ItemData data)
		{
			ID = data.ID;
			ItemColor = (EquipColor)System.Enum.Parse (typeof(EquipColor), data.ItemColor);
			Name = data.Name;
			Description = data.Description;
			SellPrice = data.SellPrice;
			CannotSell = data.CannotSell;
			NeedRemain = data.NeedRemain;
			FromType = data.FromType;
			FromDungeonId = data.FromDungeonId;
			CommonDiamondPrice = data.CommonDiamondPrice;
			ThisItemType = data.ThisItemType;
			ItemIconName = data.ItemIconName;
			IsJewelBox = data.IsJewelBox;
			GoldPrice = data.GoldPrice;
			DiamondPrice = data.DiamondPrice;
			UsedValue = data.UsedValue;
		}

		public int ID { get; private set; }
		public EquipColor ItemColor { get; private set; }
		public string Name { get; private set; }
		public string Description { get; private set; }
		public ObscuredInt SellPrice { get; private set; }
		public bool CannotSell { get; private set; }
		public bool NeedRemain { get; private set; }
		public ObscuredInt FromType { get; private set; }
		public int FromDungeonId { get; private set; }
		public ObscuredInt CommonDiamondPrice { get; private set; }
		public ObscuredInt ThisItemType { get; private set; }
		public string ItemIconName { get; private set; }
		public bool IsJewelBox { get; private set; }
		public ObscuredInt GoldPrice { get; private set; }
		public ObscuredInt DiamondPrice { get; private set; }
		/// <summary>
		/// What one item gives when used, e.g. the experience a pet feed adds.
		/// </summary>
		public ObscuredInt UsedValue { get; private set; }
	}
}
