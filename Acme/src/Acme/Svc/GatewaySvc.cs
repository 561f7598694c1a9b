/*
 * Handles gateway system messages sent to the client: Init binds a disconnect notice and a
 * broadcast message, and a disconnect notice is routed to the global error event.
 */
using Acme.Protoes;
using Acme.Svc;
using Acme.Client.Net;
using Acme.Server.Common;

namespace Acme.Svc
{
    /// <summary>
    /// @Description: GatewaySvc
    /// </summary>	
    class GatewaySvc : SvcBase<GatewaySvc>
    {
        public GatewaySvc()
        {

        }

        public override void Init()
        {
            // Runs the base initialisation before binding the commands.
            base.Init();

            #region Register Resp Proc
            NetSvc.SocketSvcInstance.AddCommand(new Command<GC_Sys_ReadyToDisconnectClient>(CMD_CG.CMD_GC_Sys_ReadyToDisconnectClient, this.RespReadyToDisconnectClient));
            NetSvc.SocketSvcInstance.AddCommand(new Command<GC_Sys_BroadCastToClient>(CMD_CG.CMD_GC_Sys_BroadCastToClient, this.RespBroadCastToClient));
            #endregion
        }

        /// <summary>
        /// Passes DisconnectReason as the error code, so a disconnect takes the same error path as
        /// a failed reply.
        /// </summary>
        private void RespReadyToDisconnectClient(SocketSvc session, string cmdId, GC_Sys_ReadyToDisconnectClient protoData)
        {
            Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.DisconnectReason);
        }

        private void RespBroadCastToClient(SocketSvc socketSvc, string cmdId, GC_Sys_BroadCastToClient protoData)
        {
        }
    }
}
