using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.Fashion
{
	/// <summary>
	/// The component on a role model that shows its fashions.
	/// </summary>
	public class FashionCpt : MonoBehaviour
	{
		public FashionCptData FashionData { get; private set; }

		public void RefreshFashion (FashionCptData data)
		{
			FashionData = data;
		}
	}
}
