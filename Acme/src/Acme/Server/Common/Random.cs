using System;
using System.Collections.Generic;

namespace Acme.Server.Common
{
	/// <summary>
	/// Seeded random: the same seed gives the same sequence of draws.
	/// </summary>
	public class MyRandom : Random
	{
		public MyRandom(int seed)
			: base(seed)
		{
		}
	}

	/// <summary>
	/// Shared unseeded random for config draws and view jitter; safe from any thread.
	/// </summary>
	public static class RandomInstance
	{
		public static Random Rd
		{
			get { return Random.Shared; }
		}
	}

	public interface IWeightElem
	{
		int Weight { get; set; }
		object GetElem();
	}

	/// <summary>
	/// Weighted pool: an element is drawn with probability Weight / total weight.
	/// </summary>
	public class RandomPool<T> where T : IWeightElem
	{
		protected List<T> mWeightPackList = new List<T>();
		protected int mTotalWeight = 0;
		protected Random mRd;

		public RandomPool()
			: this(RandomInstance.Rd)
		{
		}

		public RandomPool(Random rd)
		{
			mRd = rd;
		}

		public void Add(T elem)
		{
			mWeightPackList.Add(elem);
			mTotalWeight += elem.Weight;
		}

		/// <summary>
		/// default(T) when the pool is empty or all weights are zero.
		/// </summary>
		public T Random()
		{
			if (mTotalWeight <= 0)
			{
				return default(T);
			}
			int draw = mRd.Next(0, mTotalWeight);
			foreach (var elem in mWeightPackList)
			{
				draw -= elem.Weight;
				if (draw < 0)
				{
					return elem;
				}
			}
			return default(T);
		}
	}

	/// <summary>
	/// A list meant to be shuffled; used as a plain list.
	/// </summary>
	public class ShuffleList<T> : List<T>
	{
	}
}
