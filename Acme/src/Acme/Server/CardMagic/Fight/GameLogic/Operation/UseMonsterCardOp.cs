/*
 * Plays a monster card from client data, after looking the card up by the proto's ChaId. If the
 * proto's BornTime is earlier than the game's GSpeedTime, the op is dropped and a resync
 * requested. If the target slot is occupied, the op is parked on the looper's waiting list.
 * Otherwise the card's fee is deducted, the card removed, a ChaEntity built from the proto placed
 * at ChaPos, and delete-card and born-cha events raised.
 */
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.Blocks;

using Acme.Svc;
using Acme.Server.Common;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    class UseMonsterCardOp : SummonerOpBase
    {
        FC_Fight_UseMonsterCard mPbData;
        public UseMonsterCardOp(SummonerEntity summoner, FC_Fight_UseMonsterCard protoData)
            : base(summoner)
        {
            mPbData = protoData;
        }

        public override void Run()
        {
            var preCardId = mPbData.ChaData.ChaId;
            EChaPos toPos = (EChaPos)mPbData.ChaPos;
            
            var card = Summoner.GetCard<MonsterCardEntity>(preCardId);

            //慢客户端
            var chaData = this.mPbData.ChaData;
            if (chaData.BornTime < Game.GSpeedTime)
            {
                string logStr = string.Format("[快了]，客户端跑的太快了，无法同步，进行重新连接。");
                UnityEngine.Debug.LogError(logStr);
                Singleton<FightSvc>.Instance.NetOverDelay();
                return;
            }
            //快客户端
            var toPos_CloseInto_Cha = Summoner.GetCha(toPos, false);
            // Parked, not dropped: the op goes back to the end of the waiting list to be retried
            // later.
            if (toPos_CloseInto_Cha != null)
            {
                string logStr = string.Format("[慢了]，客户端走的太慢了，将此Op放到Cache里等等");
                UnityEngine.Debug.LogError(logStr);
                Game.ExeLooper.AddToWaitingOpList(this);
                return;
            }

            //分析        
            Summoner.AddFeeVal(-card.Info.Fee);

            Summoner.RemoveCard(card);
            var cha = new ChaEntity(Summoner, mPbData.ChaData);
            Summoner.SetChaAtPos(toPos, cha);

            //通知
            Singleton<FightSvc>.Instance.RaiseDeleteCardEvent(card);

            Singleton<FightSvc>.Instance.RaiseBornChaEvent(cha);
        }


    }
}
