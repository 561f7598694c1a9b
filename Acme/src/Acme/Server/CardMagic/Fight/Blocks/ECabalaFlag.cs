namespace Acme.Server.CardMagic.Fight.Blocks
{
    /// <summary>
    /// Occasions raised by the action flow, cast to int for ChaEntity.CacheCabalas; the numbers
    /// are the ones the skill config's Occasions list. Numbering as in SpecCabalaIdRef.
    /// </summary>
    public enum ECabalaFlag
    {
        /// <summary>
        /// A character's turn begins; the attack cabalas fire on it.
        /// </summary>
        BeginAct = 41,
    }
}
