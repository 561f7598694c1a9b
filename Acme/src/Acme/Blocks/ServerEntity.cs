/*
 * Plain data holder for one server's address, identifiers, status and minimum version. Only Desc
 * has custom logic.
 */
namespace Acme.Blocks
{
	internal class ServerEntity
	{
		private string mDesc = string.Empty;

		public int Id
		{
			get;
			set;
		}

		public int Order
		{
			get;
			set;
		}

		public string ServerName
		{
			get;
			set;
		}

		public string Ip
		{
			get;
			set;
		}

		public int Port
		{
			get;
			set;
		}

		public string AppId
		{
			get;
			set;
		}

		public string SerId
		{
			get;
			set;
		}

		public string Mode
		{
			get;
			set;
		}

		public int Status
		{
			get;
			set;
		}

		public int Flag
		{
			get;
			set;
		}

		public string MinVer
		{
			get;
			set;
		}

		public string Desc
		{
			get
			{
				return this.mDesc;
			}
			set
			{
				// Null is stored as an empty string, so Desc never returns null.
				this.mDesc = (value ?? string.Empty);
			}
		}
	}
}
