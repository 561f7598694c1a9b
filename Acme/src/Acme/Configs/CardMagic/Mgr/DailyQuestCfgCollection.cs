/*
 * Loads daily quest rows from "DailyQuestCfg" through the base loader and returns one of them,
 * chosen at random, on request.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    public class DailyQuestCfgCollection : CfgCollectionBase<
        DailyQuestCfgCollection, QuestInfo>
    {

        public DailyQuestCfgCollection()
            : base()
        {
        }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "DailyQuestCfg");
        }

        public QuestInfo GetRdQuest()
        {
             // The values are copied into a list on each call so they can be indexed. Next
             // excludes its upper bound, so 4 quests give indexes 0 to 3. An empty table returns
             // null.
             List<QuestInfo> questList = new List<QuestInfo>(mDataMap.Values);
             if (questList.Count>0)
             {
                 return questList[RandomInstance.Rd.Next(0, questList.Count)];
             }

             return null;    
        }
    }
}
