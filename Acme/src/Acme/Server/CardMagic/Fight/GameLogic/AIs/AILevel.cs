namespace Acme.Server.CardMagic.Fight.GameLogic.AIs
{
    /// <summary>
    /// Strength of a computer-played summoner; AIBase.CreateAI picks the AI class by it.
    /// </summary>
    public enum AILevel
    {
        AILevel_Simple,
        AILevel_Medium,
        AILevel_Difficulty,
        AILevel_Crazy,
        AILevel_Guide,
        AILevel_Host,
    }
}
