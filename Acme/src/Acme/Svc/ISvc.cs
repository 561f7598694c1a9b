namespace Acme.Svc
{
    /// <summary>
    /// A service that SvcLoader keeps and sweeps.
    /// </summary>
    public interface ISvc
    {
        void Sweep();
    }
}
