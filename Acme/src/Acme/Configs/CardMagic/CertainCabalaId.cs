/*
 * Fixed ids for the five base cabalas. BaseCabaIdList holds them in the order Sword, Bow, Magic,
 * Rd, Speed.
 */
using System.Collections.Generic;

namespace Acme.Configs.CardMagic
{
	public static class CertainCabalaId
	{
		private static List<int> mBaseCabaIdList;

		public static int Sword
		{
			get
			{
				return 1000001;
			}
		}

		public static int Bow
		{
			get
			{
				return 1000002;
			}
		}

		public static int Magic
		{
			get
			{
				return 1000003;
			}
		}

		public static int Rd
		{
			get
			{
				return 1000004;
			}
		}

		public static int Speed
		{
			get
			{
				return 1000005;
			}
		}

		public static List<int> BaseCabaIdList
		{
			get
			{
				return CertainCabalaId.mBaseCabaIdList;
			}
		}

		/// <summary>
		/// Builds the list once. BaseCabaIdList returns this same instance, so a caller that
		/// changes it changes it for everyone.
		/// </summary>
		static CertainCabalaId()
		{
			List<int> list = new List<int>();
			list.Add(CertainCabalaId.Sword);
			list.Add(CertainCabalaId.Bow);
			list.Add(CertainCabalaId.Magic);
			list.Add(CertainCabalaId.Rd);
			list.Add(CertainCabalaId.Speed);
			CertainCabalaId.mBaseCabaIdList = list;
		}
	}
}
