/*
 * Sends a token validation request built from AccountSvc's Token and Uid. It routes the server's
 * reply to the callback stored by the most recent request.
 */
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Server.Common;
using System;
using UnityEngine;

namespace Acme.Svc {
    internal class UserSvc : SvcBase<UserSvc> {
        private Action<SC_User_ValidateToken> mValidateTokenCb;

        public UserSvc() {
        }

        public override void Init() {
            NetSvc.SocketSvcInstance.AddCommand(
                new Command<SC_User_ValidateToken>(CMD_User.CMD_SC_User_ValidateToken, RespValidateToken)
            );
        }

        /// <summary>
        /// 请求令牌验证;
        /// </summary>
        public void ReqValidateToken(Action<SC_User_ValidateToken> cb) {
            // Only one callback is held. A second request made before the reply replaces the first
            // callback, so the first caller is not called back.
            mValidateTokenCb = cb;
            var reqData = new CS_User_ValidateToken() {
                Token = Singleton<AccountSvc>.Instance.Token,
                UId = Singleton<AccountSvc>.Instance.Uid
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_User.CMD_CS_User_ValidateToken, reqData);
        }
        private void RespValidateToken(SocketSvc session, string cmdId, SC_User_ValidateToken protoData) {
            if (null != mValidateTokenCb) {
                // The field is cleared before invoking, so a callback that issues a new request
                // keeps its new callback. A repeated reply then finds null and is ignored.
                var tmpCb = mValidateTokenCb;
                mValidateTokenCb = null;
                tmpCb(protoData);
            }
        }
    }
}
