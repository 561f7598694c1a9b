namespace Acme.Server.Common
{
	/// <summary>
	/// Remaining duration in ticks; a negative value never expires, 0 is expired.
	/// </summary>
	public class ExpireCondition
	{
		public ExpireCondition(int remainDuration)
		{
			RemainDuration = remainDuration;
		}

		public int RemainDuration { get; set; }

		public void DecDuration()
		{
			if (RemainDuration > 0)
			{
				RemainDuration--;
			}
		}

		public bool CheckIsExpire()
		{
			return RemainDuration == 0;
		}
	}
}
