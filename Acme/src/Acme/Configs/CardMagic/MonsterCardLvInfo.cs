/*
 * One level row of a monster card, adding MaxHp to the CardLvBaseInfo fields and keyed by its card
 * tid plus level.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class MonsterCardLvInfo : CardLvBaseInfo
    {
        public MonsterCardLvInfo()
            : base()
        {
        }

        public int MaxHp { get; set; }

        /// <summary>
        /// Same key as ComsumeCardLvInfo.GenId: tid + level.
        /// </summary>
        public static int GenId(int tid, int level)
        {
            // E.g. tid 0x01000004 at level 3 gives key 0x01000007.
            return tid + level;
        }

        public override int GetId()
        {
            return MonsterCardLvInfo.GenId(this.CardItemTid, this.Level);
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            MaxHp = rawData["MaxHp"].Value<int>();
        }
    }
}
