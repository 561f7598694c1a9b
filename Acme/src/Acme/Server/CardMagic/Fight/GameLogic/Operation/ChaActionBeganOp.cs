/*
 * Run queues the character's cabalas under the BeginAct flag and passes a plain CtxBase, since no
 * attack data applies.
 */
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 英雄行动开始时被执行的操作
    /// </summary>
    internal class ChaActionBeganOp : ChaOpBase
    {
        public ChaActionBeganOp(ChaEntity cha)
            : base(cha)
        {
        }

        public override void Run()
        {
            var ctx = new CtxBase();
            Cha.CacheCabalas((int)ECabalaFlag.BeginAct, ctx);
        }
    }
}
