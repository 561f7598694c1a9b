/*
 * Generic singleton store for one config table. Loading reads a JSON array through the repo,
 * deserializes each element into a new TRow and indexes it by the row's GetId. Subclasses supply
 * the file name through the abstract LoadCollection, and lookups by int or by string id then read
 * the shared map.
 */
namespace Acme.Configs.CardMagic.Mgr {
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.CardMagic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public abstract class CfgCollectionBase<TCollect,TRow>
    : Singleton<TCollect>, ICfgCollection where TRow:InfoBase,new() where TCollect:class,ICfgCollection,ISingleton,IDisposable,new()
{
	protected Dictionary<int,TRow> mDataMap = new Dictionary<int, TRow>();
	protected bool mIsLoaded = false;
	protected CfgRepo mRepo;
	
	protected CfgCollectionBase(){}

	public abstract void LoadCollection (CfgRepo repo);

    /// <summary>
    /// The repo is stored first because ReadCfg reads through it. Dictionary.Add throws if two rows
    /// report the same id, and rows added before that point stay in the map.
    /// </summary>
    public virtual void LoadCollection ( CfgRepo repo, string fileName )
	{
		mRepo = repo;
		JArray rowArr = this.ReadCfg(fileName);
		foreach( JObject rowObj in rowArr ){
			var row = new TRow();
			row.Deserialize( rowObj );
			this.mDataMap.Add( row.GetId(), row );
		}
    }

    public virtual JArray ReadCfg (string cfgName)
	{
		return mRepo.ReadCfgFile(cfgName);
	}

    /// <summary>
    /// Returns null when the id is absent, since TRow is a class derived from InfoBase.
    /// </summary>
    public virtual TRow GetCfgRow (int id)
    {
		TRow row;
		mDataMap.TryGetValue(id, out row );
		return row;
    }

    /// <summary>
    /// Parses the text with ParseToInt32 and delegates to the int lookup.
    /// </summary>
    public virtual TRow GetCfgRow (string idOx)
    {
		return this.GetCfgRow(idOx.ParseToInt32());
    }

    /// <summary>
    /// Returns the live map, not a copy, so any change a caller makes affects later lookups.
    /// </summary>
    public virtual Dictionary<int, TRow> GetCfgMap ()
    {
		return this.mDataMap;
    }
}
} // end namespace.
