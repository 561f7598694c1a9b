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
		/// Boxes the value as the named type (lower case): int; anything else stays a string.
		/// </summary>
		public static object ParseToT(this string s, string typeName)
		{
			switch (typeName)
			{
				case "int":
					return ParseToInt32(s);
				default:
					return s;
			}
		}
	}
}
