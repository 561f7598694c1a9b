namespace Acme.Server.Common
{
	/// <summary>
	/// Compares a count against Cnt with Pattern; "&gt;=" is the one pattern (any other fails).
	/// </summary>
	public class CntCheckPattern<TId>
	{
		public TId Id;
		public int Cnt;
		public string Pattern = ">=";

		public bool Check(int cnt)
		{
			switch (Pattern)
			{
				case ">=": return cnt >= Cnt;
				default: return false;
			}
		}
	}
}
