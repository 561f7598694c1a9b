/*
 * Mail format row with an id, a format key and content text. It is filled from JSON either through
 * the JObject constructor or by calling Deserialize directly.
 */
namespace Acme.Configs.CardMagic {
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

public class MailFmtInfo : InfoBase {
	
	public MailFmtInfo (){
	}
	
	public MailFmtInfo (JObject rawData){
	    this.Deserialize(rawData);
	}
	
	public int Id { set; get; }
	
	public string FmtKey { set; get; }
	
	public string Content { set; get; }
	
	public override int GetId() { 
    	return this.Id;
    }

	/// <summary>
	/// Reads the three fields by name; Id is what GetId returns, so it keys the row in a
	/// collection.
	/// </summary>
	public override void Deserialize (JObject rawData) {
	
		this.Id = rawData["Id"].Value<int>();

		this.FmtKey = rawData["FmtKey"].Value<string>();

		this.Content = rawData["Content"].Value<string>();
	}

}
}
