/*
 * Drop table loaded from the DropCfg file; rows are keyed by each DropInfo's id and read through
 * the base lookups.
 */
namespace Acme.Configs.CardMagic.Mgr {
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.CardMagic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class DropCfgCollection : CfgCollectionBase<DropCfgCollection,DropInfo>
{
	public DropCfgCollection(){
	}

	public override void LoadCollection(CfgRepo repo){
		base.LoadCollection(repo,"DropCfg");
	}
}
} // end ns.
