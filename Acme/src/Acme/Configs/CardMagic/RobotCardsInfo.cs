/*
 * One robot deck: an id, the arena level it serves (RobotCardsCfgCollection treats level 0 as
 * usable for any level), and its cards stored as combined card-level ids.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class RobotCardsInfo : InfoBase
     {
        private List<int> mMonsterCardLvIdList = new List<int>();

        public RobotCardsInfo() : base()
        {
        }

        #region properties
        public int Id { get; set; }
        public int ArenaLv { get; set; }
        public List<int> MonsterCardLvIdList { get { return mMonsterCardLvIdList; } }
        public override int GetId()
        {
            return Id;
        }
        #endregion

        #region ao

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            ArenaLv = rawData["ArenaLv"].Value<int>();

            JArray monsterCardList = rawData["MonsterCardList"].Value<JArray>();

            foreach (var monsterCardRawData in monsterCardList)
            {
                // Tid is read as a string, parsed to an int, and combined with Lv by
                // MonsterCardLvInfo.GenId into one id per card. Cards are appended in file order.
                int tid = monsterCardRawData.Value<string>("Tid").ParseToInt32();
                int lv = monsterCardRawData.Value<int>("Lv");
                mMonsterCardLvIdList.Add(MonsterCardLvInfo.GenId(tid, lv));
            }
        }
        #endregion
    }
}
