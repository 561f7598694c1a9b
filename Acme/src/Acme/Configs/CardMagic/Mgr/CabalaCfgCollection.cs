/*
 * Loads CabalaInfo rows from "SkillCfg" and also indexes them by ClassName.
 */
using System.Collections.Generic;

namespace Acme.Configs.CardMagic.Mgr
{
	public class CabalaCfgCollection : CfgCollectionBase<CabalaCfgCollection, CabalaInfo>
	{
		protected Dictionary<string, CabalaInfo> mCNameCabalaInfoMap = new Dictionary<string, CabalaInfo>();

		public override void LoadCollection(CfgRepo repo)
		{
			base.LoadCollection(repo, "SkillCfg");
			foreach (KeyValuePair<int, CabalaInfo> current in this.mDataMap)
			{
				// Add throws if two rows share a ClassName, and this map is not cleared before
				// loading.
				this.mCNameCabalaInfoMap.Add(current.Value.ClassName, current.Value);
			}
		}

		public CabalaInfo GetCabalaInfoByCName(string cname)
		{
			CabalaInfo result = null;
			// An unknown name returns null.
			this.mCNameCabalaInfoMap.TryGetValue(cname, out result);
			return result;
		}
	}
}
