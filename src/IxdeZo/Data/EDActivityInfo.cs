/*
 * A plain reward task that keeps all the base claim and save behaviour.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace IxdeZo.Data
{
	public class EDActivityInfo : BaseActivityInfo
	{
		public EDActivityInfo(EDActivityData data) : base(data)
		{
		}
	}
}
