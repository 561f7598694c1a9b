/*
 * Item-count pair keyed by a long eid. It can be built from a TidCnt, copied from another pair, or
 * read from and written to a JSON object with Eid and Cnt fields.
 */
namespace Acme.Configs.CardMagic {
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

public class EidCnt {
	 
	
	public long Eid;
	public int Cnt;
	
	public EidCnt(){
	}
	
	/// <summary>
	/// Maps the tid to its base eid through ItemInfo.GetBaseEid and keeps the count unchanged.
	/// </summary>
	public EidCnt( TidCnt tc ){
		this.Eid = ItemInfo.GetBaseEid(tc.Tid); 
		this.Cnt = tc.Cnt;
	}
	
	public EidCnt(JObject rawData):this(){
		this.Deserialize(rawData);
	}
	
	public EidCnt(EidCnt self){
		this.Eid = self.Eid;
		this.Cnt = self.Cnt;
	}

	/// <summary>
	/// Each field is set only when GetValue returns true, so a missing key leaves the current
	/// value, which is zero after the default constructor.
	/// </summary>
	public virtual void Deserialize (JObject rawData) { 
			
		{
			long val;
			if (rawData.GetValue("Eid", out val))
			{
				this.Eid = val;
			}
		}
		
		
		{
			int val;
			if (rawData.GetValue("Cnt", out val))
			{
				this.Cnt = val;
			}
		}
		
	}
	
	public virtual JObject Serialize () {
		JObject rawData = new JObject();
		
		rawData["Eid"] = this.Eid;
		
		
		rawData["Cnt"] = this.Cnt;
		
		
		return rawData;
	}
}
}
