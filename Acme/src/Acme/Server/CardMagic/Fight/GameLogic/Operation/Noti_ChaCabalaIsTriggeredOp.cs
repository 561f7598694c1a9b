/*
 * Raises Cha's trigger-cabala event for one cabala, with an optional delay, and changes no fight
 * data. Like every ChaOpBase op, it is skipped once Cha is dead.
 */
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Configs.CardMagic;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    class Noti_ChaCabalaIsTriggeredOp : ChaOpBase
    {
        ChaCabalaBase mCaba;
        float mDelay;
        public Noti_ChaCabalaIsTriggeredOp(ChaEntity cha, ChaCabalaBase caba,float delay = 0f)
            : base(cha)
        {
            this.mCaba = caba;
            this.mDelay = delay;
        }         

        public override void Run()
        {   
            //触发词缀的事件
            mCha.Raise_TriggerCabala(mCaba, this.mDelay);     
        }
    }
}
