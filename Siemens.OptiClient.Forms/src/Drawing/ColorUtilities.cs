using System;
using System.Drawing;
using System.Globalization;

namespace Siemens.Drawing
{
	/// <summary>
	/// Turns the colour strings of the colour schemes into colours. A string is "R, G, B",
	/// "A, R, G, B", "#RRGGBB", "#AARRGGBB" or a known colour name.
	/// </summary>
	public sealed class ColorUtilities
	{
		private ColorUtilities()
		{
		}

		/// <summary>
		/// Returns the colour the string names, or Color.Empty for null or an unreadable string.
		/// </summary>
		public static Color RealColorFromString(string sColor)
		{
			return RealColorFromString(sColor, Color.Empty);
		}

		/// <summary>
		/// Returns the colour the string names, or colorDefault for null or an unreadable string.
		/// Named colours are returned by their ARGB value, so they compare equal to the same
		/// colour given as numbers.
		/// </summary>
		public static Color RealColorFromString(string sColor, Color colorDefault)
		{
			if (sColor == null)
				return colorDefault;
			sColor = sColor.Trim();
			if (sColor.Length == 0)
				return colorDefault;

			int iArgb;
			if (sColor[0] == '#' && int.TryParse(sColor.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iArgb))
				return Color.FromArgb(sColor.Length == 7 ? (int)(0xFF000000 | (uint)iArgb) : iArgb);

			string[] parts = sColor.Split(',');
			if (parts.Length == 3 || parts.Length == 4)
			{
				int[] values = new int[parts.Length];
				for (int i = 0; i < parts.Length; i++)
					if (!int.TryParse(parts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out values[i]) || values[i] < 0 || values[i] > 255)
						return colorDefault;
				return parts.Length == 3 ? Color.FromArgb(values[0], values[1], values[2]) : Color.FromArgb(values[0], values[1], values[2], values[3]);
			}

			Color named = Color.FromName(sColor);
			return named.IsKnownColor ? Color.FromArgb(named.ToArgb()) : colorDefault;
		}
	}
}
