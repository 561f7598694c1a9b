namespace Acme.Server.CardMagic.Fight.Blocks
{
    /// <summary>
    /// Occasion ids passed to ChaEntity.CacheCabalas; the skill config's Occasions use the same
    /// numbers. 1x is the character's own life (11 born), 4x the attacker's side (41 begin act,
    /// 42 after its attack) and 7x the attacked side (71 after being attacked).
    /// </summary>
    public static class SpecCabalaIdRef
    {
        public const int BeKilled = 12;
        public const int BeforeBeSacrificeKilled = 13;

        public const int HurtOther = 43;
        public const int Kill = 44;

        public const int PreBeAttacked = 72;
        public const int HurtValCalculated = 73;
        public const int BeHurted = 74;
    }
}
