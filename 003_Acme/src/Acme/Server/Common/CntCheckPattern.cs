namespace Acme.Server.Common
{
	/// <summary>
	/// Compares a count against Cnt with Pattern, one of "&gt;=", "&gt;", "&lt;=", "&lt;", "==", "!=".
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
				case ">": return cnt > Cnt;
				case "<=": return cnt <= Cnt;
				case "<": return cnt < Cnt;
				case "==": return cnt == Cnt;
				case "!=": return cnt != Cnt;
				default: return false;
			}
		}
	}
}
