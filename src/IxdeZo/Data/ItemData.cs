namespace IxdeZo.Data
{
	/// <summary>
	/// Serializable row of the item table. ChooseReward lists the rewards an item lets the player
	/// choose from, as "Type#Id#Num" entries separated by commas; empty for other items.
	/// </summary>
	[System.Serializable]
	public class ItemData
	{
		public int ID;
		public string ItemColor;
		public string Name;
		public string Description;
		public int SellPrice;
		public bool CannotSell;
		public bool NeedRemain;
		public int FromType;
		public int FromDungeonId;
		public int CommonDiamondPrice;
		public int ThisItemType;
		public string ItemIconName;
		public bool IsJewelBox;
		public int GoldPrice;
		public int DiamondPrice;
		public int UsedValue;
		public string ChooseReward;
	}
}
