/*
 * Broadcasts an integer error code to every ErrEvent subscriber; raising it with no subscribers
 * does nothing.
 */
namespace Acme.Svc
{
    using Acme.Server.Common;
    using System;
    using UnityEngine;

    class SysEventSvc : SvcBase<SysEventSvc>
    {
        public SysEventSvc()
        {
        }

        public event Action<int> ErrEvent;

        public void RaiseErrEvent(int errCode)
        {
            if (this.ErrEvent != null)
            {
                this.ErrEvent(errCode);
            }
        }

    }
}
