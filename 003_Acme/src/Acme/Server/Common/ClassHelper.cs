using System;

namespace Acme.Server.Common
{
	public static class ClassHelper
	{
		/// <summary>
		/// Builds type through its public constructor taking paramTypes; throws when type is null
		/// or has no such constructor.
		/// </summary>
		public static T Instantiat<T>(Type type, Type[] paramTypes, object[] args) where T : class
		{
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}
			var ctor = type.GetConstructor(paramTypes);
			if (ctor == null)
			{
				throw new MissingMethodException(type.FullName, ".ctor");
			}
			return ctor.Invoke(args) as T;
		}
	}
}
