/*
 * Owns the client's single SocketSvc and exposes it statically, so other services reach it through
 * the NetSvc singleton.
 */
using UnityEngine;

using Acme.Client.Net;
using Acme.Client.Net.SuperSocket;

using Acme.Server.Common;

namespace Acme.Svc
{
	class NetSvc : SvcBase<NetSvc>
	{
		private SocketSvc mSocketSvc = new SocketSvc();

		public NetSvc() : base()
		{
		}

		public override void Init()
		{
			base.Init();
		}

		public SocketSvc SocketSvc { get { return mSocketSvc; } }

		public static SocketSvc SocketSvcInstance
		{
			get { return Singleton<NetSvc>.Instance.mSocketSvc; }
		}
	}
}
