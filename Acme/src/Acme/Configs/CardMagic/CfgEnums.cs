namespace Acme.Configs.CardMagic
{
    /// <summary>
    /// Item kinds; ItemCfg rows name them ("Res", "MonsterCard", ...).
    /// </summary>
    public enum ItemType
    {
        None = 0,
        Res = 1,
        MonsterCard = 2,
        ComsumeCard = 3,
        Box = 4,
    }

    /// <summary>
    /// Card quality from 1 (strength rules use Quality - 1).
    /// </summary>
    public enum EQuality
    {
        White = 1,
        Blue = 2,
        Orange = 3,
        Red = 4,
    }

    /// <summary>
    /// Attacks up to PoisonDebuf stop when the attacker is dead (ChaAttBeganOp).
    /// </summary>
    public enum AttackType
    {
        Sword = 1,
        Bow = 2,
        Magic = 3,
        Rd = 4,
        PoisonDebuf = 5,
        MoFaJianShe = 6,
    }

    public enum ECurrencyType
    {
        Coin = 1,
        Diamand = 2,
        Money = 3,
    }

    /// <summary>
    /// How a second copy of a cabala on one character is taken.
    /// </summary>
    public enum CabalaOverlayType
    {
        Multi = 0,
        FirstValide = 1,
        CabaDefine = 2,
    }
}
