/*
 * Loads desk pattern rows from the DeskPatternCfg file into the shared id map.
 */
namespace Acme.Configs.CardMagic.Mgr {
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.CardMagic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class DeskPatternCfgCollection : CfgCollectionBase<DeskPatternCfgCollection,DeskPatternInfo>
{
	public DeskPatternCfgCollection(){
	}
	
	public override void LoadCollection(CfgRepo repo){
		// Calls the two-argument overload through this, so an override of that overload would run
		// here.
		this.LoadCollection(repo,"DeskPatternCfg");
	}
}
} // end ns.
