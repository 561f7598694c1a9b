/*
 * Base for services: gives each subclass singleton access and a no-op Sweep for subclasses to
 * override when they have state to reset.
 */
namespace Acme.Svc
{   
    using Acme.Blocks;
    using Acme.Server.Common;
    using System;

    class SvcBase<T> : Singleton<T>, ISvc, ISweep
        where T : SvcBase<T>, IDisposable, new()
    {
        public SvcBase()
        {
        }

        public virtual void Sweep() { }
    }
}
