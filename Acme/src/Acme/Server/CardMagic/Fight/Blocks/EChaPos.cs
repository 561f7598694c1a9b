namespace Acme.Server.CardMagic.Fight.Blocks
{
    /// <summary>
    /// Slot of a character on one summoner's side: F_ is the front row, B_ the back row, and
    /// L/C/R left, centre, right. The numbers travel on the wire as ChaPos (tens digit the row,
    /// units the column) and the view tests the king's slot B_C as 22. none (0) is a character
    /// not yet placed.
    /// </summary>
    public enum EChaPos
    {
        none = 0,
        F_L = 11,
        F_C = 12,
        F_R = 13,
        B_L = 21,
        B_C = 22,
        B_R = 23,
    }
}
