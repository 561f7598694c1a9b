/*
 * Localization table spread over several files. LangCfg lists the keys, each key names a file
 * LangCfg_<key>, and every row from those files goes into both the id map and the key map, so all
 * files share one id space and one key space.
 */
namespace Acme.Configs.CardMagic.Mgr {
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.CardMagic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class LangCfgCollection : CfgCollectionBase<LangCfgCollection,LangInfo>
{	
	private Dictionary<string, LangInfo> mKeyLangDict = new Dictionary<string, LangInfo>();
	
	public LangCfgCollection(){
	}

	public override void LoadCollection (CfgRepo repo)
	{
		// Set here because this override does not call the base load, and ReadCfg needs the repo.
		mRepo = repo;
		List<string> nameList = this.GetLangCfgFileNameList();
		foreach( var name in nameList ){
			this.LoadLangCfg( name );
		}
	}
	
	public LangInfo GetLangByKey ( string key )
    {
		if ( this.mKeyLangDict.ContainsKey( key ) )
		{
			return this.mKeyLangDict[key];
		}
		return null;
    }

    private List<string> GetLangCfgFileNameList ()
	{
		List<string> list = new List<string>();
		JArray langRowArr = this.ReadCfg("LangCfg");
		foreach( JObject row in langRowArr ){
			// A LangCfg row with Key "en" yields the file name "LangCfg_en".
			list.Add( "LangCfg_" + row.GetValue<string>("Key") );
		}
		return list;
	}
	
	private void LoadLangCfg ( string cfgName )
	{
		JArray rowArr = this.ReadCfg(cfgName);
		foreach( JObject rowObj in rowArr ){
			var row = new LangInfo();
			row.Deserialize( rowObj );
			// Ids and keys must be unique across all language files, because a repeat throws from
			// Add in either map.
			this.mDataMap.Add( row.Id, row );
			this.mKeyLangDict.Add( row.Key, row );
		}
	}
}
} // end ns.
