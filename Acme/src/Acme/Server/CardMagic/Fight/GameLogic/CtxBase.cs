/*
 * Context objects passed along with operations; Ctx_Att carries one attack's parties and numbers,
 * and defaults to a Sword attack that hits.
 */
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    internal class CtxBase
    {
        public CtxBase()
        {
        }
    }

    internal class Ctx_Att : CtxBase
    {
        public ChaEntity Atter;
        public ChaEntity BeAtter;
        public int AttNum;
        public int HurtHpNum;
        public Configs.CardMagic.AttackType AttType = Configs.CardMagic.AttackType.Sword;
        public bool IsHitted = true;

    }
}
