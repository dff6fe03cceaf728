using System.Collections.Generic;

namespace IxdeZo.Data
{
	/// <summary>
	/// What a role model shows: the fashion of each slot; a slot without one shows nothing.
	/// </summary>
	public class FashionCptData
	{
		public Dictionary<FashionPos, FashionInfo> FashionDic = new Dictionary<FashionPos, FashionInfo> ();
	}
}
