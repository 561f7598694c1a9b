using System;
using ProtoBuf;

namespace Acme.Client.Net
{
	/// <summary>
	/// Non-generic view of a command: the id it is registered under, the message type its body is
	/// decoded into, and the call of its handler.
	/// </summary>
	public interface ICommand
	{
		int CmdId { get; }
		Type ProtoType { get; }
		void Execute(SocketSvc session, string cmdId, object protoData);
	}

	/// <summary>
	/// A handler for the message T received under CmdId (matched on the low 16 bits, so a command
	/// registered with a request id receives the reply).
	/// </summary>
	public class Command<T> : ICommand where T : class, IExtensible
	{
		private readonly int mCmdId;
		private readonly Action<SocketSvc, string, T> mHandler;

		public Command(int cmdId, Action<SocketSvc, string, T> handler)
		{
			mCmdId = cmdId;
			mHandler = handler;
		}

		public Command(Enum cmdId, Action<SocketSvc, string, T> handler)
			: this(Convert.ToInt32(cmdId), handler)
		{
		}

		public int CmdId { get { return mCmdId; } }

		public Type ProtoType { get { return typeof(T); } }

		public void Execute(SocketSvc session, string cmdId, object protoData)
		{
			mHandler(session, cmdId, (T)protoData);
		}
	}
}
