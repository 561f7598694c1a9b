/*
 * Error-code config row with a default description and per-language descriptions. Deserialize
 * stores Desc under "zh" and Desc_en under "en", and GetDescByLangId falls back to Desc for any
 * other code.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class ErrCodeInfo : InfoBase
    {
        public Int32 ErrId;
        public String ErrCode = String.Empty;
        public String Desc = String.Empty;
        Dictionary<string, string> mLangDescMap = new Dictionary<string, string>();

        public ErrCodeInfo()
            : base()
        {

        }

        public Dictionary<string, string> LangDescMap
        {
            get
            {
                return mLangDescMap;
            }
        }

        public override int GetId()
        {
            return this.ErrId;
        }

        /// <summary>
        /// Looks up the exact key; for example "fr" is not in the map, so it returns Desc.
        /// </summary>
        public string GetDescByLangId(string langCode)
        {
            if (this.LangDescMap.ContainsKey(langCode))
            {
                return this.LangDescMap[langCode];
            }
            return this.Desc;
        }

        public override void Deserialize(JObject rawData)
        {
            ErrId = (Int32)rawData["ErrId"];

            ErrCode = (String)rawData["ErrCode"];

            Desc = (String)rawData["Desc"];
            // Dictionary.Add throws if the key is already present.
            LangDescMap.Add("zh", Desc);
            LangDescMap.Add("en", (String)rawData["Desc_en"]);
        }
    }
}
