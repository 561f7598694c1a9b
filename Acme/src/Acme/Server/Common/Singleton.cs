using System;

namespace Acme.Server.Common
{
	public interface ISingleton
	{
		void Init();
	}

	/// <summary>
	/// Lazily created, one per T. The first reader of Instance creates it under a lock and runs
	/// Init once; other threads wait until Init is done, while Init itself may read Instance again.
	/// </summary>
	public abstract class Singleton<T> : ISingleton, IDisposable
		where T : class, ISingleton, IDisposable, new()
	{
		private static readonly object sLock = new object();
		private static T sInstance;
		private static volatile T sReadyInstance;

		public static T Instance
		{
			get
			{
				var inst = sReadyInstance;
				if (inst != null)
				{
					return inst;
				}
				lock (sLock)
				{
					if (sInstance == null)
					{
						sInstance = new T();
						sInstance.Init();
						sReadyInstance = sInstance;
					}
					return sInstance;
				}
			}
		}

		public static T Ins
		{
			get { return Instance; }
		}

		public virtual void Init()
		{
		}

		public virtual void Dispose()
		{
		}
	}
}
