/*
 * Config row for a card level; it takes all its fields from the base class and builds its id from
 * the card item tid and the level.
 */
namespace Acme.Configs.CardMagic {
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

public class ComsumeCardLvInfo : CardLvBaseInfo {
	
	public ComsumeCardLvInfo(){
	}

	/// <summary>
	/// The id is the plain sum of the two values: tid 1000 at level 3 gives 1003.
	/// </summary>
	public static int GenId( int tid,int level ){
        
        return tid + level;
    }
	
	public override int GetId() { 
    	return ComsumeCardLvInfo.GenId(this.CardItemTid,this.Level);
    }

	public override void Deserialize (JObject rawData)
	{
		base.Deserialize (rawData); 

	}
}
}
