/*
 * Client side of the lobby protocol. Each Req method builds a CS_Lobby message and sends it on the
 * shared socket. The matching Resp handler, registered by command id in the constructor, takes the
 * server's SC_Lobby reply and passes it to subscribers through an event. A successful enter-lobby
 * reply sets the local player's status to InLobby through PlayerSvc. Desk data replies are parsed
 * into the held DeskEntity before listeners run, and Sweep resets that desk along with the base
 * state.
 */
using System;
using Acme.Client.Net;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Blocks;
using Acme.Server.Common.Err;

namespace Acme.Svc
{
	class LobbySvc : SvcBase<LobbySvc>
	{
		/// <summary>
		/// RespGetDeskData fills this object through ParseFromPb and Sweep resets it, but it is
		/// never replaced, so the Desk property always returns this same object.
		/// </summary>
		private DeskEntity mDesk = new DeskEntity();

		/// <summary>
		/// Handlers are registered at construction rather than in Init, so replies are dispatched
		/// as soon as this service exists.
		/// </summary>
		public LobbySvc() : base()
		{
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_EnterLobby>(
				 (int)CMD_Lobby.CMD_SC_Lobby_EnterLobby, RespEnterLobby));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ExitLobby>(
				 (int)CMD_Lobby.CMD_SC_Lobby_ExitLobby, RespExitLobby));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_GetDeskData>(
				 (int)CMD_Lobby.CMD_SC_Lobby_GetDeskData, RespGetDeskData));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_BroadcastMsg>(
				 (int)CMD_Lobby.CMD_SC_Lobby_BroadcastMsg, RespBroadcastMsg));
		}

		public override void Sweep()
		{
			base.Sweep();
			mDesk.Sweep();
		}

		public DeskEntity Desk
		{
			get { return mDesk; }
		}

		#region C2S

		#region EnterLobbyEvent

		public event Action<SC_Lobby_EnterLobby> EnterLobbyEvent;

		void RaiseEnterLobbyEvent(SC_Lobby_EnterLobby protoData)
		{
			if (EnterLobbyEvent != null)
			{
				EnterLobbyEvent(protoData);
			}
		}
		/// <summary>
		/// 请求进入大厅
		/// </summary>
		/// <param name="pattern"></param>
		/// <param name="extData"></param>
		public void ReqEnterLobby(Lobby_LobbyPattern pattern, string extData)
		{
			var pb = new CS_Lobby_EnterLobby
			{
				LobbyPattern = pattern,
				ExtData = extData,
			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Lobby.CMD_CS_Lobby_EnterLobby, pb);
		}

		/// <summary>
		/// The event is raised on both success and failure, so subscribers must check ErrCode
		/// themselves. On failure the error is also reported through SysEventSvc before the event
		/// fires.
		/// </summary>
		void RespEnterLobby(SocketSvc socketSvc, string cmdId, SC_Lobby_EnterLobby protoData)
		{
			if (ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				Singleton<PlayerSvc>.Instance.Player.PlayerStatus = PlayerStatus.InLobby;
			}
			else
			{
				Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
			}

			RaiseEnterLobbyEvent(protoData);
		}

		#endregion EnterLobby



		#region ExitLobbyEvent

		public event Action<SC_Lobby_ExitLobby> ExitLobbyEvent;

		void RaiseExitLobbyEvent(SC_Lobby_ExitLobby protoData)
		{
			if (ExitLobbyEvent != null)
			{
				ExitLobbyEvent(protoData);
			}
		}
		/// <summary>
		/// 请求退出大厅
		/// </summary>
		public void ReqExitLobby()
		{
			var pb = new CS_Lobby_ExitLobby{
			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Lobby.CMD_CS_Lobby_ExitLobby, pb);
		}

		void RespExitLobby(SocketSvc socketSvc, string cmdId, SC_Lobby_ExitLobby protoData)
		{
			RaiseExitLobbyEvent(protoData);
		}
		#endregion ExitLobbyEvent


		#region GetDeskDataEvent

		public event Action<SC_Lobby_GetDeskData> GetDeskDataEvent;

		void RaiseGetDeskDataEvent(SC_Lobby_GetDeskData protoData)
		{
			if (GetDeskDataEvent != null)
			{
				GetDeskDataEvent(protoData);
			}
		}
		public void ReqGetDeskData()
		{
			var pb = new CS_Lobby_GetDeskData{
			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Lobby.CMD_CS_Lobby_GetDeskData, pb);
		}

		/// <summary>
		/// Parsing happens before the event so subscribers reading Desk see the new data.
		/// </summary>
		void RespGetDeskData(SocketSvc socketSvc, string cmdId, SC_Lobby_GetDeskData protoData)
		{
			mDesk.ParseFromPb(protoData);
			RaiseGetDeskDataEvent(protoData);
		}
		#endregion GetDeskData

		public event Action<SC_Lobby_BroadcastMsg> BroadcastEvent;
		/// <summary>
		/// 向大厅广播消息
		/// </summary>
		/// <param name="msg"></param>
		public void ReqBroadcastMsg(string msg)
		{
			var pb = new CS_Lobby_BroadcastMsg
			{
				Msg = msg,
			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Lobby.CMD_CS_Lobby_BroadcastMsg, pb);
		}

		/// <summary>
		/// Broadcast replies get no error check here, and every message received goes straight to
		/// subscribers.
		/// </summary>
		void RespBroadcastMsg(SocketSvc socketSvc, string cmdId, SC_Lobby_BroadcastMsg protoData)
		{
			if (BroadcastEvent != null)
			{
				BroadcastEvent(protoData);
			}
		}

		#endregion C2S
	}
}
