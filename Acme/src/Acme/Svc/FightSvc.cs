/*
 * Client-side fight service that wires fight and lobby fight-result commands to handlers in Init,
 * builds a Game from each initialize response, sends player actions to the server, and republishes
 * results as events. The Game in mGame is shared by every handler: RespInitialize creates it,
 * Clear or Sweep drops it, and RespCfmStartFight and RespSacrificeCha expect it to exist already.
 * mIsHangUp, together with the socket's connection state, decides whether late responses are
 * dropped. NetOverDelay sets that flag and closes the socket, and the next initialize response
 * clears it.
 */
using System;

using ProtoBuf;

using UnityEngine;

using Acme.Client.Net;
using Acme.Client.Net.SuperSocket;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using Acme.Server.CardMagic.Fight;

namespace Acme.Svc
{
    class FightSvc : SvcBase<FightSvc>
    {
        #region 初始化与退出
        public FightSvc() { }

        /// <summary>
        /// Consume-card, sacrifice-card and tower fight-result commands share RespEnqueueOp, while
        /// every other command gets its own handler.
        /// </summary>
        public override void Init()
        {
            //Rsp
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_Initialize>(CMD_Fight.CMD_FC_Fight_Initialize, RespInitialize));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_CfmStartFight>(CMD_Fight.CMD_FC_Fight_CfmStartFight, RespCfmStartFight));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_UseMonsterCard>(CMD_Fight.CMD_FC_Fight_UseMonsterCard, RespUseMonsterCard));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_UseComsumeCard>(CMD_Fight.CMD_FC_Fight_UseComsumeCard, RespEnqueueOp));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_SacrificeCard>(CMD_Fight.CMD_FC_Fight_SacrificeCard, RespEnqueueOp));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_SacrificeCha>(CMD_Fight.CMD_FC_Fight_SacrificeCha, RespSacrificeCha));
            NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_HeatBeat>(CMD_Fight.CMD_FC_Fight_HeatBeat, RespHeatBeat));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_FightGG_Arena>(CMD_Lobby.CMD_SC_Lobby_FightGG_Arena, RespFightGG_Arena));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_FightGG_FriendPK>(CMD_Lobby.CMD_SC_Lobby_FightGG_FriendPK, RespFightGG_FriendPK));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_FightGG_Tower>(CMD_Lobby.CMD_SC_Lobby_FightGG_Tower, RespEnqueueOp));
        }

        /// <summary>
        /// Dropping the reference after sweeping lets handlers with a null check, such as the
        /// heartbeat, skip work once the service is swept.
        /// </summary>
        public override void Sweep()
        {
            base.Sweep();
            if (mGame != null)
            {
                mGame.Sweep();
                mGame = null;
            }
        }
        #endregion

        #region 属性与方法
        /// <summary>
        /// Set only by NetOverDelay and reset at the start of each initialize response.
        /// </summary>
        bool mIsHangUp = false;
        /// <summary>
        /// A closed socket reads as hung up whatever the flag says, and handlers that return early
        /// on this discard responses arriving after a delay timeout.
        /// </summary>
        public bool IsHangUp
        {
            get
            {
                if (!NetSvc.SocketSvcInstance.IsConnected)
                    return true;

                return mIsHangUp;
            }
        }
        public Game Game { get { return mGame; } }

        Game mGame;

        /// <summary>
        /// Stops the running game instead of sweeping it, unlike Sweep.
        /// </summary>
        public void Clear()
        {
            if (mGame != null)
                mGame.Stop();

            mGame = null;
        }
        #endregion

        #region Rsp
        public event Action<FC_Fight_Initialize> BeginInitEvent;
        public event Action<FC_Fight_Initialize> EndInitEvent;
        void RaiseBeginInitEvent(FC_Fight_Initialize protoData)
        {
            if(BeginInitEvent != null)
                BeginInitEvent(protoData);
        }
        void RaiseEndInitEvent(FC_Fight_Initialize protoData)
        {
            if (EndInitEvent != null)
                EndInitEvent(protoData);

        }

        /// <summary>
        /// Status is raised before any event because the init events drive interface callbacks that
        /// read it; it is only ever raised, so a status above Fighting is kept.
        /// </summary>
        void RespInitialize(SocketSvc socketSvc, string cmdId, FC_Fight_Initialize protoData)
        {
            // Clearing the flag lets the fight handlers accept responses again once the server
            // re-sends initialization after a NetOverDelay close.
            mIsHangUp = false;

            //先设置状态，因为最终战斗会影响到UI回调
            if (PlayerSvc.Instance.Player.PlayerStatus < PlayerStatus.Fighting)
                PlayerSvc.Instance.Player.PlayerStatus = PlayerStatus.Fighting;

            // The begin event fires before the old game is cleared, so listeners can still reach
            // the previous Game through the property.
            RaiseBeginInitEvent(protoData);

            //初始化战斗实体
            if (mGame != null)
                Clear();

            mGame = new Game();
            mGame.Init(protoData);

            // The end event fires after Init but before Start, so listeners can bind to the new
            // Game before it runs.
            RaiseEndInitEvent(protoData);

            // Three cases: if the server already confirmed the start, the game starts at once; if
            // this is an unconfirmed reconnect, a confirm request is sent and RespCfmStartFight
            // starts it; otherwise nothing starts until some caller sends ReqCfmStartFight.
            if (protoData.GameData.IsCfmStarted)
                mGame.Start();
            else if (protoData.IsReconnect)
                ReqCfmStartFight();
        }
        #region 确认开始战斗
        public void ReqCfmStartFight()
        {
            // The confirm request carries no fields, because the command id alone signals it.
            CF_Fight_CfmStartFight pbdata = new CF_Fight_CfmStartFight();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_CfmStartFight, pbdata);
        }
        void RespCfmStartFight(SocketSvc socketSvc, string cmdId, FC_Fight_CfmStartFight protoData)
        {
            // Skips Start when the game already reports a confirmed start, so an initialize
            // response that started it is not followed by a second Start.
            if (mGame.IsCfmStarted == false)
                mGame.Start();
        }
        #endregion

        public event Action<FC_Fight_UseMonsterCard> ErrForUseMonsterCardEvent;
        public void ReqUseMonsterCard(int cardId, int chaPos)
        {
            CF_Fight_UseMonsterCard pbdata = new CF_Fight_UseMonsterCard();
            pbdata.MonsterCardAutoId = cardId;
            pbdata.ChaPos = chaPos;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_UseMonsterCard, pbdata);
        }
        void RespUseMonsterCard(SocketSvc socketSvc, string cmdId, FC_Fight_UseMonsterCard protoData)
        {
            // While hung up, both success and error results are dropped without raising any event.
            if (IsHangUp) return;

            if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
            {
                // The general error event is raised first, then the card-specific event, so error
                // handlers run before listeners that undo the card play.
                SysEventSvc.Instance.RaiseErrEvent(protoData.ErrCode);

                if (ErrForUseMonsterCardEvent != null)
                    ErrForUseMonsterCardEvent(protoData);
                return;
            }

            //1.只记录
            var seaterEntity = Game.GetSummoner(protoData.SeaterId);
            // The summoner is looked up by SeaterId, so the op applies to whichever seat the
            // server named, not only the local player.
            var op = new UseMonsterCardOp(seaterEntity, protoData);
            Game.ExeLooper.AddToWaitingOpList(op);
        }

        public void ReqSacrificeCha(int chaId) //发送献祭
        {
            CF_Fight_SacrificeCha pbdata = new CF_Fight_SacrificeCha();
            pbdata.ChaId = chaId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Fight.CMD_CF_Fight_SacrificeCha, pbdata);
        }
        void RespSacrificeCha(SocketSvc socketSvc, string cmdId, FC_Fight_SacrificeCha protoData)
        {
            //只有成功时才做
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                //如果觉得延迟太长，而不能接受，直接视为延迟，掉线
                if (mGame.GSpeedTime < protoData.SacrificeTime) 
                {
                    var cha = mGame.GetCha(protoData.ChaId, protoData.SeaterId);
                    // An unknown character id or seat is ignored without raising an error.
                    if (cha == null) return;

                    cha.SacrificeTime = protoData.SacrificeTime;
                    cha.RaiseChaSacrificingEvent();
                }
                else
                    NetOverDelay();
            }
            else
            {
                //Err
                SysEventSvc.Instance.RaiseErrEvent(protoData.ErrCode);
            }
        }

        #endregion

        #region 操作锁定
        public event Action EnqueueOpEvent;
        void RaiseEnqueueOpEvent()
        {
            if (EnqueueOpEvent != null)
                EnqueueOpEvent();
        }
        public event Action<string, object> UnenqueueOpEvent;
        void RaiseUnenqueueOpEvent(string cmdId, object obj)
        {
            if (UnenqueueOpEvent != null)
                UnenqueueOpEvent(cmdId, obj);
        }

        /// <summary>
        /// Typed as IExtensible so one handler fits the consume-card, sacrifice-card and tower
        /// result messages.
        /// </summary>
        void RespEnqueueOp(SocketSvc socketSvc, string cmdId, IExtensible op)
        {
            if (IsHangUp) return;
        }
        #endregion

        #region 战斗副本
        /// <summary>
        /// Arena and friend-match results are forwarded only while the connection is not hung up.
        /// </summary>
        void RespFightGG_Arena(SocketSvc socketSvc, string cmdId, SC_Lobby_FightGG_Arena protoData)
        {
            if (IsHangUp) return;
            RaiseFightGG4ArenaEvent(protoData);
        }
        void RespFightGG_FriendPK(SocketSvc socketSvc, string cmdId, SC_Lobby_FightGG_FriendPK protoData)
        {
            if (IsHangUp) return;
            RaiseFightGG4FriendPKEvent(protoData);
        }

        #endregion

        #region 心跳
        /// <summary>
        /// Not gated by IsHangUp, so the server's game-speed time is recorded whenever a Game
        /// exists.
        /// </summary>
        void RespHeatBeat(SocketSvc session, string cmdId, FC_Fight_HeatBeat protoData)
        {
            if (mGame != null)
                mGame.GSpeedTimeOnServer = protoData.GSpeedTime;
        }
        #endregion

        #region 事件定义
        internal event Action ReadyToPKEvent;
        internal void RaiseReadyToPKEvent()
        {
            if (ReadyToPKEvent != null)
                ReadyToPKEvent();
        } 

        public event Action<ChaEntity> BornChaEvent; //发生召唤
        public void RaiseBornChaEvent(ChaEntity cha)
        {
            if (BornChaEvent != null)
                BornChaEvent(cha);
        }

        public event Action<CardBaseEntity> DeleteCardEvent; //删除快照，丢弃牌，都会调用
        public void RaiseDeleteCardEvent(CardBaseEntity card)
        {
            if (DeleteCardEvent != null)
                DeleteCardEvent(card);
        }

        public event Action<SC_Lobby_FightGG_Arena> FightGG4ArenaEvent;
        void RaiseFightGG4ArenaEvent(SC_Lobby_FightGG_Arena pbdata)
        {
            if (FightGG4ArenaEvent != null)
                FightGG4ArenaEvent(pbdata);
        }
        public event Action<SC_Lobby_FightGG_FriendPK> FightGG4FriendPKEvent;
        void RaiseFightGG4FriendPKEvent(SC_Lobby_FightGG_FriendPK pbdata)
        {
            if (FightGG4FriendPKEvent != null)
                FightGG4FriendPKEvent(pbdata);
        }

        #endregion

        #region NetOverDelay
        public void NetOverDelay()
        {
            // The flag keeps IsHangUp true even after the socket reconnects, until the next
            // initialize response resets it.
            mIsHangUp = true;
            NetSvc.Instance.SocketSvc.Close();
        }
        #endregion
    }
}
