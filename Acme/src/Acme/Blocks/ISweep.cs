namespace Acme.Blocks
{
    /// <summary>
    /// Clears per-session state, e.g. on log out.
    /// </summary>
    public interface ISweep
    {
        void Sweep();
    }
}
