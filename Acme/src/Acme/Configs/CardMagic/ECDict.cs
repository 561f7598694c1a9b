/*
 * Totals item counts by long eid. Adding an eid that is already present sums the counts, whether
 * the input is a single pair, a list of EidCnt or another ECDict, and the totals can be turned
 * back into a list.
 */
namespace Acme.Configs.CardMagic {
using System.Collections.Generic;

public class ECDict : Dictionary<long, int>
{
	public ECDict(){
	}
	
	public static ECDict Create( List<EidCnt> ecList ){
		ECDict ins = new ECDict();
		ins.AddECList(ecList);
		return ins;
	}
	
	/// <summary>
	/// Adds to an existing entry rather than replacing it: adding eid 5 with count 2 and then with
	/// count 3 leaves 5 mapped to 5.
	/// </summary>
	public void AddEC( long eid, int cnt ){
		if (!this.ContainsKey(eid))
		{
			this.Add(eid, cnt);
		}else{
			this [ eid ] += cnt;
		}
	}
	
	public void AddEC(EidCnt ec)
	{
		this.AddEC(ec.Eid, ec.Cnt);
	}
		
	public void AddECList(List<EidCnt> ecList)
	{
		foreach( var ec in ecList ){
			this.AddEC( ec );
		}
	}
		
	public void AddECDict(ECDict ecDict)
	{
		foreach( var pair in ecDict ){
			this.AddEC( pair.Key, pair.Value );	
		}	
	}
	
	/// <summary>
	/// Gives one EidCnt per key, so repeated eids from the inputs come out merged into one pair.
	/// </summary>
	public List<EidCnt> ToECList ()
	{
		List<EidCnt> ecList = new List<EidCnt>();
		foreach( var pair in this ){
			ecList.Add( new EidCnt(){ Eid = pair.Key, Cnt = pair.Value } );
		}
		return ecList;
	}
}
}
