/*
 * Client side of the player protocol, and holder of the local player's state. Init registers reply
 * handlers by command id. Req methods send CS_Player messages, and Resp handlers update mPlayer or
 * mPlayerPool, report errors through SysEventSvc and notify listeners. Most replies notify through
 * events, but create and select use one-shot callbacks passed to the request. Create and select
 * send the AccountSvc token and uid, so these must already be set, and Sweep resets both the local
 * player and the pool.
 */
using Acme.Server.Common;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Configs.CardMagic.Mgr;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common.Err;
using System;

namespace Acme.Svc
{
	class PlayerSvc : SvcBase<PlayerSvc>
	{
		/// <summary>
		/// Each request type has one pending callback slot. A second ReqCreatePlayer or
		/// ReqSelectPlayer before the reply replaces the first callback, and that earlier callback
		/// is never invoked.
		/// </summary>
		private Action<SC_Player_CreatePlayer> mCreatePlayerCb;
		private Action<SC_Player_SelectPlayer> mSelectPlayerCb;

		/// <summary>
		/// The local player. Self GetPlayer replies fill it, and status, level, name and head
		/// replies update it; the field itself is never reassigned.
		/// </summary>
		private PlayerEntity mPlayer = new PlayerEntity();
		/// <summary>
		/// Holds players found by search; AddPlayer returns the entry that RespSearchPlayer hands
		/// to listeners.
		/// </summary>
		private PlayerPool mPlayerPool = new PlayerPool();

		public PlayerSvc() : base()
		{
		}

		public override void Init()
		{
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_CreatePlayer>(
				 (int)CMD_Player.CMD_SC_Player_CreatePlayer, RespCreatePlayer));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_SelectPlayer>(
				 (int)CMD_Player.CMD_SC_Player_SelectPlayer, RespSelectPlayer));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_GetAllData>(
				 (int)CMD_Player.CMD_SC_Player_GetAllData, RespGetAllData));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_GetPlayer>(
				 (int)CMD_Player.CMD_SC_Player_GetPlayer, RespGetPlayer));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_SearchPlayer>(
				(int)CMD_Player.CMD_SC_Player_SearchPlayer, RespSearchPlayer));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_GetPlayerStatus>(
				 (int)CMD_Player.CMD_SC_Player_GetPlayerStatus, RespGetPlayerStatus));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_Upgrade>(
				 (int)CMD_Player.CMD_SC_Player_Upgrade, RespUpgrade));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_ModiNickName>(
				 (int)CMD_Player.CMD_SC_Player_ModiNickName, RespModiNickName));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_ModiHeadId>(
				 (int)CMD_Player.CMD_SC_Player_ModiHeadId, RespModiHeadId));
		}

		public override void Sweep()
		{
			base.Sweep();
			mPlayer.Sweep();
			mPlayerPool.Sweep();
		}

		public PlayerEntity Player
		{
			get { return mPlayer; }
		}

		public PlayerPool PlayerPool
		{
			get { return mPlayerPool; }
		}

		/// <summary>
		/// 获取等级信息
		/// </summary>
		/// <returns></returns>
		public PlayerLvInfo GetPlayerLevelInfo()
		{
			// Looks up the level config row for the local player's current level, so the result
			// follows PlayerLv as RespUpgrade changes it.
			PlayerLvCfgCollection cfgColl = Singleton<PlayerLvCfgCollection>.Instance;
			return cfgColl.GetCfgRow(mPlayer.PlayerLv);
		}

		#region C2S CreatePlayer
		/// <summary>
		/// 请求创建角色
		/// </summary>
		/// <param name="headId"></param>
		/// <param name="nickName"></param>
		/// <param name="cb"></param>
		public void ReqCreatePlayer(int headId, string nickName, Action<SC_Player_CreatePlayer> cb)
		{
			mCreatePlayerCb = cb;
			var pb = new CS_Player_CreatePlayer
			{
				Token = Singleton<AccountSvc>.Instance.Token,
				UId = Singleton<AccountSvc>.Instance.Uid,
				HeadId = headId,
				NickName = nickName
			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Player.CMD_CS_Player_CreatePlayer, pb);
		}

		/// <summary>
		/// The slot is cleared before the callback runs, so the callback itself can start a new
		/// request without that request's callback being wiped. A reply with no pending callback is
		/// dropped. No error check is made here, so the callback must inspect ErrCode.
		/// </summary>
		void RespCreatePlayer(SocketSvc socketSvc, string cmdId, SC_Player_CreatePlayer protoData)
		{
			if (mCreatePlayerCb != null)
			{
				Action<SC_Player_CreatePlayer> tempCb = mCreatePlayerCb;
				mCreatePlayerCb = null;
				tempCb(protoData);
			}
		}
		#endregion C2S

		#region C2S SelectPlayer
		/// <summary>
		/// 请求选择角色 
		/// 前置条件；当前是在登录状态
		/// </summary>
		/// <param name="playerId"></param>
		/// <param name="cb"></param>
		public void ReqSelectPlayer(string playerId, Action<SC_Player_SelectPlayer> cb)
		{
			mSelectPlayerCb = cb;
			var pb = new CS_Player_SelectPlayer
			{
				Token = Singleton<AccountSvc>.Instance.Token,
				UId = Singleton<AccountSvc>.Instance.Uid,
				PlayerId = playerId
			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Player.CMD_CS_Player_SelectPlayer, pb);
		}

		/// <summary>
		/// Same one-shot callback handling as RespCreatePlayer.
		/// </summary>
		void RespSelectPlayer(SocketSvc session, string cmdId, SC_Player_SelectPlayer protoData)
		{
			if (mSelectPlayerCb != null)
			{
				Action<SC_Player_SelectPlayer> tempCb = mSelectPlayerCb;
				mSelectPlayerCb = null;
				tempCb(protoData);
			}
		}
		#endregion C2S

		#region GetPlayerEvent

		public event Action<SC_Player_GetPlayer> GetPlayerEvent;

		void RaiseGetPlayerEvent(SC_Player_GetPlayer pbdata)
		{
			if (GetPlayerEvent != null)
			{
				GetPlayerEvent(pbdata);
			}
		}
		/// <summary>
		/// 请求获取角色
		/// </summary>
		/// <param name="playerId"></param>
		public void ReqGetPlayer(string playerId)
		{
			var pb = new CS_Player_GetPlayer
			{
				PlayerId = playerId
			};

			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Player.CMD_CS_Player_GetPlayer, pb);
		}

		/// <summary>
		/// Only a reply flagged IsSelf overwrites the local player; replies about other players
		/// only reach listeners. The event is raised only on success.
		/// </summary>
		void RespGetPlayer(SocketSvc socketSvc, string cmdId, SC_Player_GetPlayer protoData)
		{
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
			}
			else
			{
				if (protoData.IsSelf)
				{
					mPlayer.ParseFromPb(protoData.PlayerData);
				}

				RaiseGetPlayerEvent(protoData);
			}
		}
		#endregion GetPlayerEvent

		#region SearchPlayer

		/// <summary>
		/// Listeners receive the pooled PlayerEntity rather than the raw reply, or null on failure.
		/// </summary>
		public event Action<PlayerEntity> SearchPlayerCbEvent;

		void RaiseSearchPlayerCbEvent(PlayerEntity player)
		{
			if (SearchPlayerCbEvent != null)
			{
				SearchPlayerCbEvent(player);
			}
		}
		public void ReqSearchPlayer(string playerId)
		{
			var pb = new CS_Player_SearchPlayer
			{
				PlayerId = playerId
			};

			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Player.CMD_CS_Player_SearchPlayer, pb);
		}

		/// <summary>
		/// Failure raises the event with null and reports no error, so subscribers must treat null
		/// as a failed search. On success the player is added to the pool first.
		/// </summary>
		void RespSearchPlayer(SocketSvc socketSvc, string cmdId, SC_Player_SearchPlayer protoData)
		{
			PlayerEntity player = null;

			if (ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				player = PlayerPool.AddPlayer(protoData.PlayerData);
			}

			RaiseSearchPlayerCbEvent(player);
		}
		#endregion SearchPlayer

		#region GetPlayerStatus event

		/// <summary>
		/// 请求获取自身的状态
		/// </summary>
		public void ReqGetPlayerStatus()
		{
			var pb = new CS_Player_GetPlayerStatus
			{
			};

			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Player.CMD_CS_Player_GetPlayerStatus, pb);
		}

		void RespGetPlayerStatus(SocketSvc session, string cmdId, SC_Player_GetPlayerStatus protoData)
		{
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
			}
			else
			{
				// The numeric status from the reply is cast straight to the PlayerStatus enum.
				mPlayer.PlayerStatus = (PlayerStatus)protoData.PlayerStatus;
			}
		}
		#endregion GetPlayerStatus event

		#region GetAllData
		public void ReqGetAllData()
		{
			var pb = new CS_Player_GetAllData
			{
			};

			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Player.CMD_CS_Player_GetAllData, pb);
		}

		/// <summary>
		/// This reply only signals completion. On success GetAllDataFinishedEvent fires with no
		/// payload, and on error it does not fire.
		/// </summary>
		void RespGetAllData(SocketSvc socketSvc, string cmdId, SC_Player_GetAllData protoData)
		{
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
			}
			else
			{
				RaiseGetAllDataFinishedEvent();
			}
		}
		#endregion GetAllData

		#region Upgrade_Player

		/// <summary>
		/// No request method in this class sends this command. The new level is passed to
		/// Ana_Levelup and then replaces PlayerLv, with no error check.
		/// </summary>
		void RespUpgrade(SocketSvc session, string cmdId, SC_Player_Upgrade protoData)
		{
            U8SDKInterface.Instance.Ana_Levelup(protoData.ToLevel);
            mPlayer.PlayerLv = protoData.ToLevel;
		}
		#endregion Upgrade_Player

		#region ModiNickName

		public event Action<string> ModiNickNameEvent;

		void RaiseModiNickNameEvent(string newName)
		{
			if (ModiNickNameEvent != null)
			{
				ModiNickNameEvent(newName);
			}
		}
		/// <summary>
		/// 昵称
		/// </summary>
		/// <param name="newName"></param>
		public void ReqModiNickName(string newName)
		{
			var pb = new CS_Player_ModiNickName
			{
				NewName= newName,

			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Player.CMD_CS_Player_ModiNickName, pb);
		}

		/// <summary>
		/// The local name is set from the reply's NewName rather than the requested text, and
		/// listeners receive the stored value.
		/// </summary>
		void RespModiNickName(SocketSvc socketSvc, string cmdId, SC_Player_ModiNickName protoData)
		{
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
			}
			else
			{
				Player.NickName = protoData.NewName;
				RaiseModiNickNameEvent(Player.NickName);
			}
		}
		#endregion ModiNickName

		#region ModiHeadId
		public event Action<int> ModiHeadIdEvent;

		void RaiseModiHeadIdEvent(int newHeadId)
		{
			if (ModiHeadIdEvent != null)
			{
				ModiHeadIdEvent(newHeadId);
			}
		}
		/// <summary>
		/// 头像
		/// </summary>
		/// <param name="newHeadId"></param>
		public void ReqModiHeadId(int newHeadId)
		{
			var pb = new CS_Player_ModiHeadId
			{
				NewHeadId = newHeadId,

			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Player.CMD_CS_Player_ModiHeadId, pb);
		}

		/// <summary>
		/// As with nicknames, the head id comes from the reply and the event fires only on success.
		/// </summary>
		void RespModiHeadId(SocketSvc socketSvc, string cmdId, SC_Player_ModiHeadId protoData)
		{
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
			}
			else
			{
				Player.HeadId = protoData.NewHeadId;
				RaiseModiHeadIdEvent(Player.HeadId);
			}
		}
		#endregion ModiHeadId

		#region GetAllDataFinishedEvent

		/// <summary>
		/// Raised by RespGetAllData after a successful reply; it carries no data.
		/// </summary>
		public event Action GetAllDataFinishedEvent;

		void RaiseGetAllDataFinishedEvent()
		{
			if (GetAllDataFinishedEvent != null)
			{
				GetAllDataFinishedEvent();
			}
		}
		#endregion GetAllDataFinishedEvent
	}
}
