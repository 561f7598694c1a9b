/*
 * Holds one store goods row, filled field by field from a JSON row object by Deserialize. GetId
 * exposes GoodsId as the row's key, and the two text getters resolve Name and Desc through the
 * inherited GetLangText with their lang ids.
 */
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    /// <summary>
    /// A store goods row: id, category (e.g. "CARD_PACK"), texts, icon, currency and price.
    /// </summary>
    public class GoodsInfo : InfoBase
    {
        /// <summary>
        /// Lang id for Name, set only by Deserialize and passed to GetLangText.
        /// </summary>
        protected int mName_LangId;
        protected int mDesc_LangId;

        public GoodsInfo()
            : base()
        {
        }

        public int GoodsId { get; set; }
        public string GoodsCat { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string Icon { get; set; }
        public ECurrencyType CurrencyType { get; set; }
        public int Price { get; set; }

        public override int GetId()
        {
            return GoodsId;
        }

        public string GetNameByLangCode(string langCode)
        {
            return GetLangText(mName_LangId, langCode, Name);
        }

        public string GetDescByLangCode(string langCode)
        {
            return GetLangText(mDesc_LangId, langCode, Desc);
        }

        /// <summary>
        /// Base fields are read first. CurrencyType is cast from the raw int with no check against
        /// the enum, so a table value of 7 becomes (ECurrencyType)7 whether or not that member
        /// exists.
        /// </summary>
        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            GoodsId = rawData["GoodsId"].Value<int>();
            GoodsCat = rawData.Value<string>("GoodsCat");
            Name = rawData.Value<string>("Name");
            Desc = rawData.Value<string>("Desc");
            mName_LangId = rawData.Value<int>("Name_LangId");
            mDesc_LangId = rawData.Value<int>("Desc_LangId");
            Icon = rawData.Value<string>("Icon");
            CurrencyType = (ECurrencyType)rawData.Value<int>("CurrencyType");
            Price = rawData.Value<int>("Price");
        }
    }
}
