/*
 * Global settings table loaded from GlobalCfg and indexed twice, by id in the base map and by
 * string key in a second map.
 */
namespace Acme.Configs.CardMagic.Mgr {
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.CardMagic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class GlobalCfgCollection : CfgCollectionBase<GlobalCfgCollection,GlobalInfo>
{
	private Dictionary<string,GlobalInfo> mKeyInfoMap = new Dictionary<string, GlobalInfo>();
	
	public GlobalCfgCollection(){
	}

	public override void LoadCollection (CfgRepo repo)
	{
		base.LoadCollection(repo, "GlobalCfg");
		//for extra index.
		foreach( var item in this.mDataMap ){
			var info = item.Value;
			this.mKeyInfoMap.Add( info.Key, info );
		}
	}
	
	/// <summary>
	/// Returns null for an unknown key.
	/// </summary>
	public GlobalInfo GetInfoByKey ( string key )
	{
		GlobalInfo info = null;
		this.mKeyInfoMap.TryGetValue( key, out info );
		return info;
	}
}
} // end ns.
