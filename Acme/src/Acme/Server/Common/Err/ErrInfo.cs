namespace Acme.Server.Common.Err
{
	public static class ErrInfo
	{
		/// <summary>
		/// Every error code in GameErrCode is ((module | 0x01) &lt;&lt; 16) | n, so bit 16 marks an
		/// error; 0 and the success codes (e.g. Item_Succ_Sell = 0x01000001) have it clear.
		/// </summary>
		public static bool CheckIsSucc(int errCode)
		{
			return (errCode & 0x00010000) == 0;
		}
	}
}
