/*
 * Sums counts by int tid, merging repeated tids whether they come from single adds, TidCnt lists
 * or another TCDict.
 */
namespace Acme.Configs.CardMagic {
using System.Collections.Generic;

public class TCDict : Dictionary<int, int>
{
	public TCDict(){
	}
	
	public static TCDict Create( List<TidCnt> tcList ){
		TCDict ins = new TCDict();
		ins.AddTCList(tcList);
		return ins;
	}
	
	/// <summary>
	/// Adding tid 7 with count 1 and then with count 4 leaves 7 mapped to 5.
	/// </summary>
	public void AddTC( int tid, int cnt ){
		if ( !this.ContainsKey( tid ) ){
			this.Add( tid, cnt );
		}else{
			this[ tid ] += cnt;
		}
	}
	
	public void AddTC( TidCnt tc ){
		this.AddTC( tc.Tid, tc.Cnt );
	}
		
	public void AddTCList(List<TidCnt> tcList)
	{
		foreach( var tc in tcList ){
			this.AddTC( tc );
		}
	}
		
	/// <summary>
	/// Merges every entry of another TCDict through AddTC, so shared tids are summed.
	/// </summary>
	public void AddECDict (TCDict tcDict)
	{
		foreach( var pair in tcDict ){
			this.AddTC( pair.Key, pair.Value );	
		}	
	}
}
}
