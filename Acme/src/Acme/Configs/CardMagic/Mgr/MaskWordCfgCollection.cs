/*
 * Loads masked words from "MaskWordCfg" and rejects any text that contains one of them.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    public class MaskWordCfgCollection : CfgCollectionBase<
        MaskWordCfgCollection, MaskWordInfo>
    {
        public MaskWordCfgCollection()
            : base()
        {
        }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "MaskWordCfg");
        }

        /// <summary>
        /// This is a plain case-sensitive substring test: "abc" is rejected if any configured word
        /// is "b". It returns true only when no configured word occurs in the text.
        /// </summary>
        public bool IsValide(string text)
        {
            foreach (var item in mDataMap)
            {
                if (text.Contains(item.Value.Word))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
