/*
 * Serializable record that stores only the id of a saved fashion item.
 */
using XLua;
namespace IxdeZo.Data
{
	[System.Serializable]
	public class FashionSaveData
	{
		public int FashionId;
	}
}
