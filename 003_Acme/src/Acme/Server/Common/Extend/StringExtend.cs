using System;
using System.Globalization;

namespace Acme.Server.Common.Extend
{
	public static class StringExtend
	{
		/// <summary>
		/// Decimal, or hex with a "0x" prefix, e.g. "0x01000004".
		/// </summary>
		public static int ParseToInt32(this string s)
		{
			s = s.Trim();
			if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
			{
				return int.Parse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			}
			return int.Parse(s, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Boxes the value as the named type (lower case): int, long, float, double, bool; anything
		/// else stays a string.
		/// </summary>
		public static object ParseToT(this string s, string typeName)
		{
			switch (typeName)
			{
				case "int":
					return ParseToInt32(s);
				case "long":
					return long.Parse(s, CultureInfo.InvariantCulture);
				case "float":
					return float.Parse(s, CultureInfo.InvariantCulture);
				case "double":
					return double.Parse(s, CultureInfo.InvariantCulture);
				case "bool":
					return bool.Parse(s);
				default:
					return s;
			}
		}
	}
}
