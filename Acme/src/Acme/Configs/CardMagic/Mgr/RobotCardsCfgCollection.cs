/*
 * Loads robot decks from "RobotCardsCfg" and groups them by arena level, so a random deck can be
 * drawn for a requested level. The grouping is built once, after the base loader has filled
 * mDataMap.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    public class RobotCardsCfgCollection : CfgCollectionBase<
        RobotCardsCfgCollection, RobotCardsInfo>
    {
        private Dictionary<int, List<RobotCardsInfo>> mArenaLvRobotMap = new Dictionary<int, List<RobotCardsInfo>>();

        public RobotCardsCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "RobotCardsCfg");

            foreach (var item in mDataMap)
            {
                var info = item.Value;
                // A level's list is created the first time that level is seen, so every key in the
                // map has at least one deck.
                if (!mArenaLvRobotMap.ContainsKey(info.ArenaLv))
                {
                    mArenaLvRobotMap.Add(info.ArenaLv, new List<RobotCardsInfo>());
                }
                mArenaLvRobotMap[info.ArenaLv].Add(info);
            }
        }

        /// <summary>
        /// An exact level match wins; otherwise the level-0 group is used. With groups for levels 0
        /// and 3, a request for level 3 draws from group 3 and level 5 draws from group 0. With no
        /// group 0, level 5 returns null.
        /// </summary>
        public RobotCardsInfo GetRobotByArenaLv(int arenaLv)
        {
            List<RobotCardsInfo> infoList = null;
            if (mArenaLvRobotMap.ContainsKey(arenaLv))
            {
                infoList = mArenaLvRobotMap[arenaLv];
            }
            else if (mArenaLvRobotMap.ContainsKey(0))
            {
                //出现0表示不考虑等级
                infoList = mArenaLvRobotMap[0];
            }

            if (null == infoList || infoList.Count == 0)
            {
                return null;
            }

            int ndx = RandomInstance.Rd.Next(0, infoList.Count);
            return infoList[ndx];
        }
    }
}
