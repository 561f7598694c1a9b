/*
 * Picks and builds the AI object for a summoner from an AILevel. CreateAI maps the level to a
 * class name suffix, resolves that type by name in this namespace, and instantiates it through its
 * SummonerEntity constructor. Subclasses share the summoner reference and may override Run, whose
 * base version does nothing.
 */
using Acme.Configs.CardMagic;
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using Acme.Server.Common;
using System;

namespace Acme.Server.CardMagic.Fight.GameLogic.AIs
{
    abstract class AIBase
    {
        protected SummonerEntity mSummoner;
        protected int mAILv;

        public AIBase(SummonerEntity summoner)
        {
            mSummoner = summoner;
        }

        public static AIBase CreateAI(AILevel aiLv, SummonerEntity summoner)
        {
            string aiNameExt = string.Empty;
            switch (aiLv)
            {
                case AILevel.AILevel_Simple:
                    aiNameExt = "AI_S";
                    break;
                case AILevel.AILevel_Medium:
                    aiNameExt = "AI_M";
                    break;
                case AILevel.AILevel_Difficulty:
                    aiNameExt = "AI_L";
                    break;
                // Crazy uses the same AI_L class as Difficulty, and unknown levels fall back to
                // AI_S like Simple.
                case AILevel.AILevel_Crazy:
                    aiNameExt = "AI_L";
                    break;
                case AILevel.AILevel_Guide:
                    aiNameExt = "AI_Guide";
                    break;
                case AILevel.AILevel_Host:
                    aiNameExt = "AI_Hosting";
                    break;
                default:
                    aiNameExt = "AI_S";
                    break;
            }
            // Type.GetType with a namespace-qualified name only searches the calling assembly and
            // the core library, so each AI class must live in this assembly under exactly this
            // namespace and name; an unmatched name gives null.
            var type = Type.GetType("Acme.Server.CardMagic.Fight.GameLogic.AIs." + aiNameExt);
            var inst = ClassHelper.Instantiat<AIBase>(type, new Type[] { typeof(SummonerEntity) }, new object[] { summoner });

            return inst;
        }

        public virtual void Run()
        {
        }
    }
}
