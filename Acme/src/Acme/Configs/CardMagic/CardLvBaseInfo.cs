using System.Collections.Generic;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    /// <summary>
    /// One level of a card: the abilities (cabalas) it carries with their parameters, keyed by
    /// CabalaId. Rows read CardItemTid (hex string), Level and
    /// CabalaRefList [{ "CabalaId": n, "Paras": { name: number } }].
    /// </summary>
    public abstract class CardLvBaseInfo : InfoBase
    {
        protected Dictionary<int, CabalaRefData> mCabalaRefDict = new Dictionary<int, CabalaRefData>();

        protected CardLvBaseInfo()
            : base()
        {
        }

        public int CardItemTid { get; set; }
        public int Level { get; set; }
        public Dictionary<int, CabalaRefData> CabalaRefDict { get { return mCabalaRefDict; } }

        /// <summary>
        /// Null when this level does not carry the cabala.
        /// </summary>
        public CabalaRefData GetCabalaRefInfo(int cabalaId)
        {
            CabalaRefData refData;
            mCabalaRefDict.TryGetValue(cabalaId, out refData);
            return refData;
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            CardItemTid = rawData["CardItemTid"].Value<string>().ParseToInt32();
            Level = rawData["Level"].Value<int>();
            mCabalaRefDict.Clear();
            foreach (JObject refObj in rawData.Value<JArray>("CabalaRefList") ?? new JArray())
            {
                var refData = new CabalaRefData() { CabalaId = refObj["CabalaId"].Value<int>() };
                foreach (var para in refObj.Value<JObject>("Paras") ?? new JObject())
                {
                    var val = new CabaValOrgExObj();
                    val.SetOrgVal(para.Value.Value<float>());
                    refData.SetPara(para.Key, val);
                }
                mCabalaRefDict.Add(refData.CabalaId, refData);
            }
        }
    }
}
