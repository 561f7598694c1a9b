/*
 * Reads one ability row from a JSON config object and exposes its fields, with Id as its row id.
 * The name and description texts are looked up by language id through the base class. The
 * description's parameter placeholders are then filled from a card level's CabalaRefData.
 * Deserialize clears Occasions before filling it, so a reread row keeps no old occasion ids.
 */
using System.Collections.Generic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    /// <summary>
    /// An ability (cabala) row of SkillCfg. ClassName names its class in
    /// Acme.Server.CardMagic.Fight.GameLogic; Occasions are the fight occasion ids it listens to.
    /// </summary>
    public class CabalaInfo : InfoBase
    {
        protected int mName_LangId;
        protected int mDesc_LangId;
        protected List<int> mOccasions = new List<int>();

        public CabalaInfo()
            : base()
        {
        }

        public int Id { get; set; }
        public string ClassName { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string Icon { get; set; }
        public bool CanDisp { get; set; }
        public int TriggerWeight { get; set; }
        public int Probability { get; set; }
        public CabalaOverlayType OverlayType { get; set; }
        public List<int> Occasions { get { return mOccasions; } }

        public override int GetId()
        {
            return Id;
        }

        public string GetNameByLangId(string langCode)
        {
            return GetLangText(mName_LangId, langCode, Name);
        }

        /// <summary>
        /// Each "{ParaName}" in the text is filled with that parameter's total value from refData.
        /// </summary>
        public string GetDescByLangId(string langCode, CabalaRefData refData)
        {
            // A null text becomes empty, so Replace never runs on null and the caller never gets
            // null. When refData is null, the text comes back with its placeholders unfilled.
            string desc = GetLangText(mDesc_LangId, langCode, Desc) ?? string.Empty;
            if (refData != null)
            {
                foreach (var para in refData.Paras)
                {
                    // For example, a Desc of "Deals {Dmg} damage" with a parameter Dmg whose total
                    // is 30 becomes "Deals 30 damage". Placeholders with no matching parameter
                    // stay as written.
                    desc = desc.Replace("{" + para.Key + "}", para.Value.GetTotalVal().ToString());
                }
            }
            return desc;
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            Id = rawData["Id"].Value<int>();
            ClassName = rawData["ClassName"].Value<string>();
            Name = rawData.Value<string>("Name");
            Desc = rawData.Value<string>("Desc");
            mName_LangId = rawData.Value<int>("Name_LangId");
            mDesc_LangId = rawData.Value<int>("Desc_LangId");
            Icon = rawData.Value<string>("Icon");
            CanDisp = rawData.Value<bool>("CanDisp");
            TriggerWeight = rawData.Value<int>("TriggerWeight");
            Probability = rawData.Value<int>("Probability");
            OverlayType = (CabalaOverlayType)rawData.Value<int>("OverlayType");
            mOccasions.Clear();
            // A missing Occasions array gives an empty list instead of failing.
            foreach (var occasion in rawData.Value<JArray>("Occasions") ?? new JArray())
            {
                mOccasions.Add(occasion.Value<int>());
            }
        }
    }
}
