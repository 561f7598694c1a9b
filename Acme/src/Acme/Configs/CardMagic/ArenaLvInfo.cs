/*
 * Reads one arena tier from a JSON config row and offers it to cup lookups under its Level, which
 * serves as its id. Its name text is looked up through the base class by the stored language id.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    /// <summary>
    /// An arena tier of ArenaLvCfg for cup counts CupCnt_Min &lt;= cups &lt; CupCnt_Max.
    /// </summary>
    public class ArenaLvInfo : InfoBase
    {
        protected int mName_LangId;

        public ArenaLvInfo()
            : base()
        {
        }

        public int Level { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public int CupCnt_Min { get; set; }
        public int CupCnt_Max { get; set; }

        public override int GetId()
        {
            return Level;
        }

        public string GetNameByLangId(string langCode)
        {
            return GetLangText(mName_LangId, langCode, Name);
        }

        /// <summary>
        /// Level, CupCnt_Min and CupCnt_Max are read through the indexer and must be present. Name,
        /// Name_LangId and Icon read as null or 0 when the key is absent.
        /// </summary>
        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            Level = rawData["Level"].Value<int>();
            Name = rawData.Value<string>("Name");
            mName_LangId = rawData.Value<int>("Name_LangId");
            Icon = rawData.Value<string>("Icon");
            CupCnt_Min = rawData["CupCnt_Min"].Value<int>();
            CupCnt_Max = rawData["CupCnt_Max"].Value<int>();
        }
    }
}
