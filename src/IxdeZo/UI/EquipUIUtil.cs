using IxdeZo.Data;
using UnityEngine;

namespace IxdeZo.UI
{
	/// <summary>
	/// Sprite names, slot names and colours the equipment and fashion views show.
	/// </summary>
	public class EquipUIUtil
	{
		private static readonly string[] ColorNames = { "白色", "绿色", "蓝色", "紫色", "金色" };

		private static readonly Color[] ColorValues = {
			new Color (1f, 1f, 1f),
			new Color (0.2f, 0.9f, 0.2f),
			new Color (0.2f, 0.6f, 1f),
			new Color (0.7f, 0.3f, 1f),
			new Color (1f, 0.8f, 0.1f)
		};

		private static readonly string[] EquipPosNames = { "头盔", "护甲", "武器", "副手", "手套", "靴子", "项链", "戒指" };

		private static readonly string[] FashionPosNames = { "头饰", "面具", "护腕", "武器", "腰带", "翅膀" };

		public static string GetEquipSpriteName (EquipInfo ei)
		{
			return ei.IconName;
		}

		/// <summary>The frame of the piece's colour.</summary>
		public static string GetEquipFrameSpriteName (EquipInfo ei)
		{
			return "frame_" + ei.Color.ToString ().ToLower ();
		}

		public static string GetEquipPosString (EquipInfo ei)
		{
			return EquipPosNames [(int)ei.Position];
		}

		public static string GetFashionSpriteName (FashionInfo ei)
		{
			return "fashion_" + ei.FasionId;
		}

		/// <summary>The frame of the class the fashion is made for.</summary>
		public static string GetFashionFrameName (FashionInfo ei)
		{
			return "fashion_frame_" + ei.MatchedType.ToString ().ToLower ();
		}

		public static string GetFashionPosString (FashionInfo ei)
		{
			return FashionPosNames [(int)ei.FaPosition];
		}

		public static string GetColorString (EquipColor color)
		{
			return ColorNames [(int)color];
		}

		public static Color GetColorValue (EquipColor color)
		{
			return ColorValues [(int)color];
		}

		/// <summary>The text in the colour, as a label's colour code: [rrggbb]text[-].</summary>
		public static string GetColoredString (Color color, string txt)
		{
			return "[" + Hex (color.r) + Hex (color.g) + Hex (color.b) + "]" + txt + "[-]";
		}

		private static string Hex (float channel)
		{
			return ((int)System.Math.Round (channel * 255f)).ToString ("x2");
		}
	}
}
