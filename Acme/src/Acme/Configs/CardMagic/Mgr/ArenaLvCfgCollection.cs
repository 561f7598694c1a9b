/*
 * Arena level table loaded from the ArenaLvCfg file, with a lookup that finds the level whose cup
 * range contains a given cup count.
 */
namespace Acme.Configs.CardMagic.Mgr {
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class ArenaLvCfgCollection : CfgCollectionBase<ArenaLvCfgCollection,ArenaLvInfo>
{
	public ArenaLvCfgCollection(){
	}
	
	public override void LoadCollection(CfgRepo repo){
		base.LoadCollection(repo,"ArenaLvCfg");
	}

    /// <summary>
    /// The range includes the minimum and excludes the maximum: for a row spanning 0 to 100, a
    /// count of 99 matches and 100 does not. Returns the first match in map order, or null.
    /// </summary>
    public ArenaLvInfo GetArenaLvInfoByCupCnt( int cupCnt ){

        foreach( var item in mDataMap ){
    		var info = item.Value;
            if ( info.CupCnt_Min <= cupCnt && info.CupCnt_Max > cupCnt ){
                return info;
            }
    	}

        return null;
    }

}
} // end ns.
