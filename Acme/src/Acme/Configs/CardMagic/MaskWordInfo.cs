/*
 * Config row holding one masked word and its id, read from JSON by Deserialize, which the JObject
 * constructor also calls.
 */
namespace Acme.Configs.CardMagic {
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

public class MaskWordInfo : InfoBase {
	
	public MaskWordInfo (){
	}
	
	public MaskWordInfo (JObject rawData){
	    this.Deserialize(rawData);
	}
	
	public int Id { set; get; }
	
	public string Word { set; get; }
	
	public override int GetId() { 
    	return this.Id;
    }

	/// <summary>
	/// Id becomes the row's key through GetId.
	/// </summary>
	public override void Deserialize (JObject rawData) {
	
		this.Id = rawData["Id"].Value<int>();

		this.Word = rawData["Word"].Value<string>();
	}

}
}
