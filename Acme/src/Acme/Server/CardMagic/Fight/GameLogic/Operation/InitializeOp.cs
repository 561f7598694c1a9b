/*
 * Carries a summoner list and a reconnect flag for game setup. It keeps OpBase's empty Run, so
 * running it changes nothing by itself.
 */
using System.Collections.Generic;
using Acme.Server.CardMagic.Fight.Blocks;

using Acme.Svc;
using Acme.Protoes;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    class InitializeOp : OpBase
    {

        private bool mIsReconnected;
        
        public InitializeOp(Game game,
              List<SummonerEntity> toSummonerList,
            bool isReconnect = false)
            :base(game)
        {                                               
            
            this.mToSummonerList.AddRange(toSummonerList);
            this.mIsReconnected = isReconnect;
        }
        /// <summary>
        /// Its initializer runs before the constructor body even though it is declared after it, so
        /// the AddRange there never sees null.
        /// </summary>
        List<SummonerEntity> mToSummonerList = new List<SummonerEntity>();


        public bool IsReconnected
        {
            get { return mIsReconnected; }
            set { mIsReconnected = value; }
        }
    }
}
