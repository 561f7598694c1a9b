/*
 * Tid and count pair that can be copied or read from and written to JSON with Tid and Cnt fields.
 */
namespace Acme.Configs.CardMagic {
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

public class TidCnt {
	
	public int Tid;
	public int Cnt;
	
	public TidCnt(){
	}
	
	public TidCnt(JObject rawData):this(){
		this.Deserialize(rawData);
	}
	
	public TidCnt(TidCnt self){
		this.Tid = self.Tid;
		this.Cnt = self.Cnt;
	}

	/// <summary>
	/// Tid is read as a string and converted with ParseToInt32, while Cnt is read as an int. Each
	/// field is set only when present, and Serialize writes Tid back as a number.
	/// </summary>
	public virtual void Deserialize (JObject rawData) { 
			
		{
			string val;
			if (rawData.GetValue("Tid", out val))
			{
				this.Tid = val.ParseToInt32();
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
		
		rawData["Tid"] = this.Tid;
		
		
		rawData["Cnt"] = this.Cnt;
		
		
		return rawData;
	}
}
}
