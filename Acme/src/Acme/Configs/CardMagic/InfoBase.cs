/*
 * Abstract base for config rows: each row supplies its id through GetId and may override
 * Deserialize. It also provides two helpers: localized text lookup through LangCfgCollection, and
 * expansion of a per-level JSON array into one callback call per level.
 */
using System;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public abstract class InfoBase : IJsonValueSerializable
    {
        public abstract int GetId();
        protected InfoBase()
        {

        }

        public virtual void Deserialize(JObject rawData)
        {
        }

        public virtual JObject Serialize()
        {
            return null;
        }

        /// <summary>
        /// A nonzero lang id with a row wins; otherwise the plain text.
        /// </summary>
        protected static string GetLangText(int langId, string langCode, string plain)
        {
            if (langId != 0)
            {
                var lang = Singleton<Mgr.LangCfgCollection>.Instance.GetCfgRow(langId);
                if (lang != null)
                {
                    return lang.GetContent(langCode);
                }
            }
            return plain;
        }

        /// <summary>
        /// Calls cb once for each level from 1 to maxLevel, taking level N from arr[N-1]. When the
        /// array is shorter, the last value read carries forward. For example, maxLevel 4 with [10,
        /// 20] gives (1,10), (2,20), (3,20), (4,20). An empty array gives default(TVal) for every
        /// level, maxLevel 0 makes no calls, and entries beyond maxLevel are ignored.
        /// </summary>
        protected void FillLvXxxMap<TVal>(int maxLevel, JArray arr, Action<int, TVal> cb)
        {
            var arrCnt = arr.Count;
            TVal tmpVal = default(TVal);
            for (int level = 1; level <= maxLevel; level++)
            {
                var arrIdx = level - 1;
                if (arrIdx < arrCnt)
                {
                    tmpVal = arr[arrIdx].Value<TVal>();
                }
                cb(level, tmpVal);
            }
        }
    }
}
