/*
 * Holds three settings read from a JSON object: a count, a per-item weight and a flag. The
 * constructor fills them through Deserialize, which overwrites a field only when its key is read
 * successfully.
 */
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class WeightData : IJsonValueSerializable
    {
        /// <summary>
        /// When the JSON lacks a key the default stays: Cnt 1, OneWeight 0, IsDecCnt false.
        /// </summary>
        public int Cnt = 1;
        public int OneWeight = 0;
        public bool IsDecCnt = false;

        public WeightData(JObject rawData)
        {
            this.Deserialize(rawData);
        }
        public void Deserialize(Newtonsoft.Json.Linq.JObject rawData)
        {
            int val_Cnt = 0;
            if( rawData.GetValue<int>("Cnt", out val_Cnt) )
            {
                this.Cnt = val_Cnt;
            }
            int val_OneWeight = 0;
            if( rawData.GetValue<int>("OneWeight", out val_OneWeight) )
            {
                this.OneWeight = val_OneWeight;
            }
            bool val_IsDecCnt = false;
            if( rawData.GetValue<bool>("IsDecCnt", out val_IsDecCnt) )
            {
                this.IsDecCnt = val_IsDecCnt;
            }
        }
    }
}
