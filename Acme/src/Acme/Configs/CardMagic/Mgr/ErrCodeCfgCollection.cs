/*
 * Error code table whose rows come from the GameErrCodeCfg file and are keyed by id through the
 * base class.
 */
namespace Acme.Configs.CardMagic.Mgr {
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.CardMagic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class ErrCodeCfgCollection : CfgCollectionBase<ErrCodeCfgCollection,ErrCodeInfo>
{
	public ErrCodeCfgCollection(){
	}
	
	public override void LoadCollection(CfgRepo repo){
		base.LoadCollection(repo,"GameErrCodeCfg");
	}
}
} // end ns.
