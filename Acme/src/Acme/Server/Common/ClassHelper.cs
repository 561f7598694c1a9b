using System;

namespace Acme.Server.Common
{
	public static class ClassHelper
	{
		/// <summary>
		/// Builds type through its public constructor taking paramTypes.
		/// </summary>
		public static T Instantiat<T>(Type type, Type[] paramTypes, object[] args) where T : class
		{
			return type.GetConstructor(paramTypes).Invoke(args) as T;
		}
	}
}
