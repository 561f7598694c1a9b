/*
 * A quest row holding an id, a name, a description, a goal definition and a list of awards, plus
 * language ids for a localized name and description. GetNameByLangCode and GetDescByLangCode look
 * in the shared language table and fall back to the plain text. Deserialize builds the goal
 * through QuestFuncDescription and each award as a TidCnt.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class QuestInfo : InfoBase
    {
        public QuestFuncDescription QuestFuncDescription;
        protected int mName_LangId;
        protected int mDesc_LangId;
        private List<TidCnt> mAwards = new List<TidCnt>();

        public QuestInfo() : base()
        {
        }
        public QuestInfo(JObject rawData) : this()
        {
            Deserialize(rawData);
        }

        #region properties
        public int Id { get; set; }
        public string Name{get;set;}
        public string Desc { get; set; }

        public List<TidCnt> Awards { get { return mAwards; } }

        public string GetNameByLangCode(string langCode)
        {
            // A language id of 0 means there is no localized entry, and a missing language row is
            // treated the same way. In both cases Name is returned: id 0 with Name "Win" gives
            // "Win" for every language code.
            if (mName_LangId != 0)
            {
                var lang = Singleton<Mgr.LangCfgCollection>.Instance.GetCfgRow(mName_LangId);
                if (lang != null)
                {
                    return lang.GetContent(langCode);
                }
            }
            return Name;
        }

        public string GetDescByLangCode(string langCode)
        {
            if (mDesc_LangId != 0)
            {
                var lang = Singleton<Mgr.LangCfgCollection>.Instance.GetCfgRow(mDesc_LangId);
                if (lang != null)
                {
                    return lang.GetContent(langCode);
                }
            }
            return Desc;
        }
        #endregion

        #region ao

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            Id = rawData.Value<int>("Id");
            Name = rawData.Value<string>("Name");
            Desc = rawData.Value<string>("Desc");
            // The nested "QuestFuncDescription" object is handed whole to its own parser, and a
            // new goal object is built on every call.
            QuestFuncDescription = new QuestFuncDescription(rawData.Value<JObject>("QuestFuncDescription"));

            JArray awards = rawData["Awards"].Value<JArray>();
            // Awards is cleared before it is refilled, so deserializing again replaces the list
            // instead of extending it.
            Awards.Clear();
            foreach (var item in awards)
            {
                TidCnt awardInfo = new TidCnt();
                awardInfo.Deserialize(item.Value<JObject>());
                Awards.Add(awardInfo);
            }
            mName_LangId = rawData.Value<int>("Name_LangId");
            mDesc_LangId = rawData.Value<int>("Desc_LangId");
        }
        public override int GetId()
        {
            return Id;
        }
        #endregion
    }
}
