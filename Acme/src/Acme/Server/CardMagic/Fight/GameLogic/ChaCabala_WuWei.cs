/*
 * A passive cabala that adds nothing of its own; all its behaviour comes from
 * ChaPassitiveCabalaBase, built with the given character and ref data.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    class ChaCabala_WuWei : ChaPassitiveCabalaBase
    {
        public ChaCabala_WuWei(ChaEntity cha, CabalaRefData refInfo) :
            base(cha, refInfo)
        {

        }


    }
}
