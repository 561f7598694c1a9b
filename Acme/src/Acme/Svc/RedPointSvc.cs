/*
 * Relays red-point (badge) refresh requests to whichever views subscribed to each event. Mail and
 * friend refreshes also fire the main footer bar event, so the footer badge is recomputed whenever
 * either area changes.
 */
namespace Acme.Svc
{
    using Acme.Blocks;
    using Acme.Client.Net;
    using Acme.Client.Net.SuperSocket;
    using Acme.Configs.CardMagic.Mgr;
    using Acme.Protoes;
    using Acme.Server.Common;
    using Acme.Server.Common.Err;
    using System;
    using UnityEngine;

    /// <summary>
    /// 红点更新服务
    /// </summary>
    class RedPointSvc : SvcBase<RedPointSvc>
    {
        public RedPointSvc()
        {
        }

        public override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// 红点事件 - 主底框
        /// </summary>
        public event Action RedPointEvent_MainFootBarView;
        public void RefreshRedPoint_MainFootBarView()
        {
            // Checking for null avoids an exception when no view has subscribed yet.
            if (this.RedPointEvent_MainFootBarView != null)
            {
                this.RedPointEvent_MainFootBarView();
            }
        }

        /// <summary>
        /// 红点事件 - 邮件相关
        /// </summary>
        public event Action RedPointEvent_Mail;
        public void RefreshRedPoint_Mail()
        {
            if (this.RedPointEvent_Mail != null)
            {
                this.RedPointEvent_Mail();
            }
            // Chained after the mail event so the footer can reflect the mail badge state.
            RefreshRedPoint_MainFootBarView();
        }

        /// <summary>
        /// 红点事件 - 好友相关
        /// </summary>
        public event Action RedPointEvent_Friend;
        public void RefreshRedPoint_Friend()
        {
            if (this.RedPointEvent_Friend != null)
            {
                this.RedPointEvent_Friend();
            }
            RefreshRedPoint_MainFootBarView();
        }

    }
}
