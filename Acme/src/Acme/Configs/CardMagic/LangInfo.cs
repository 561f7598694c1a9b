/*
 * One localization row. It holds an integer id, a text key and a map from language code to text,
 * and every JSON field other than Id and Key becomes an entry in that map.
 */
namespace Acme.Configs.CardMagic {

using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

public class LangInfo : InfoBase {

	protected int mId;
	
	public int Id {
		get { return mId; }
	}
	
	protected string mKey = string.Empty;
	
	public string Key {
		get { return mKey; }
	}
	
	protected Dictionary<string, string> mLangContentDict = new Dictionary<string, string>();
	
	public Dictionary<string, string> LangContentDict {
		get { return mLangContentDict; }
	}
	
	public LangInfo(){
	}
	
	/// <summary>
	/// Returns an empty string, not null, when the row has no text for the code: a row holding only
	/// "en" gives "" for "fr".
	/// </summary>
	public string GetContent (string langCode)
	{
		if (mLangContentDict.ContainsKey(langCode))
		{
			return mLangContentDict[langCode];	
		}
		return string.Empty;
	}
	
	public override int GetId() { 
    	return this.Id;
	}

    /// <summary>
    /// Id and Key are read by name first, Key trimmed. The loop then assigns both again from the
    /// same fields, and each remaining property name becomes a language code. Because
    /// Dictionary.Add throws on a repeated key, a second Deserialize call on the same instance
    /// fails.
    /// </summary>
    public override void Deserialize (JObject rawData) {
		
		this.mId = rawData["Id"].Value<int>();
		
		
		this.mKey = rawData["Key"].Value<string>().Trim();
		
		
		foreach (var item in rawData)
		{
			if (item.Key == "Id")
			{
				this.mId = item.Value.Value<int>();
			}else if (item.Key == "Key"){
				this.mKey = item.Value.Value<string>();
			}else{
				this.mLangContentDict.Add( item.Key, item.Value.Value<string>() );
			}
		}
		
    }
}
}
