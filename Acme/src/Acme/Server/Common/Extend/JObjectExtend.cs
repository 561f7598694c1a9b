using System;
using Newtonsoft.Json.Linq;

namespace Acme.Server.Common.Extend
{
	public static class JObjectExtend
	{
		/// <summary>
		/// default(T) when the key is absent or null.
		/// </summary>
		public static T GetValue<T>(this JObject o, string key)
		{
			return GetValue<T>(o, key, default(T));
		}

		/// <summary>
		/// defaultVal when the key is absent or null; a value of another type throws.
		/// </summary>
		public static T GetValue<T>(this JObject o, string key, T defaultVal)
		{
			JToken token = o[key];
			if (token == null || token.Type == JTokenType.Null)
			{
				return defaultVal;
			}
			if (token is T)
			{
				return (T)(object)token;
			}
			return token.ToObject<T>();
		}

		/// <summary>
		/// False, with val left at default(T), when the key is absent, null or not convertible.
		/// </summary>
		public static bool GetValue<T>(this JObject o, string key, out T val)
		{
			val = default(T);
			JToken token = o[key];
			if (token == null || token.Type == JTokenType.Null)
			{
				return false;
			}
			try
			{
				val = GetValue<T>(o, key, default(T));
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
