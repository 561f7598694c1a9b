using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    /// <summary>
    /// An item template row of ItemCfg, keyed by Tid (a hex string in the table, e.g. "0x01000004").
    /// </summary>
    public class ItemInfo : InfoBase
    {
        /// <summary>
        /// Name of the Acme.Blocks entity class built for this template.
        /// </summary>
        protected string mClassName = "ItemEntity";
        protected int mName_LangId;
        protected int mDesc_LangId;

        public ItemInfo()
            : base()
        {
        }

        public string ClassName { get { return mClassName; } }
        public int Tid { get; set; }
        public ItemType ItemType { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string Icon { get; set; }
        public bool CanUse { get; set; }
        public bool CanOverlay { get; set; }
        public JObject ExtraData { get; set; }

        public override int GetId()
        {
            return Tid;
        }

        /// <summary>
        /// A nonzero lang id with a row wins; otherwise the plain Name.
        /// </summary>
        public string GetNameByLangId(string langCode)
        {
            return GetLangText(mName_LangId, langCode, Name);
        }

        public string GetDescByLangId(string langCode)
        {
            return GetLangText(mDesc_LangId, langCode, Desc);
        }

        /// <summary>
        /// The eid of the one stack of a template is its tid.
        /// </summary>
        public static long GetBaseEid(int tid)
        {
            return tid;
        }

        /// <summary>
        /// The low 32 bits of an eid are the tid, e.g. a card instance (serial &lt;&lt; 32) | tid.
        /// </summary>
        public static int GetTidFromEid(long eid)
        {
            return (int)(eid & 0xFFFFFFFF);
        }

        /// <summary>
        /// None for a tid that is not in ItemCfg.
        /// </summary>
        public static ItemType GetItemTypeFromTid(int tid)
        {
            var info = Singleton<ItemCfgCollection>.Instance.GetCfgRow(tid);
            return info != null ? info.ItemType : ItemType.None;
        }

        /// <summary>
        /// The type the item pool files an item under, the same as its row's ItemType.
        /// </summary>
        public static ItemType GetItemSmallTypeFromTid(int tid)
        {
            return GetItemTypeFromTid(tid);
        }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            Tid = rawData["Tid"].Value<string>().ParseToInt32();
            ItemType = (ItemType)System.Enum.Parse(typeof(ItemType), rawData["ItemType"].Value<string>());
            Name = rawData.Value<string>("Name");
            Desc = rawData.Value<string>("Desc");
            mName_LangId = rawData.Value<int>("Name_LangId");
            mDesc_LangId = rawData.Value<int>("Desc_LangId");
            Icon = rawData.Value<string>("Icon");
            CanUse = rawData.Value<bool>("CanUse");
            CanOverlay = rawData.Value<bool>("CanOverlay");
            ExtraData = rawData.GetValue<JObject>("ExtraData", new JObject());
        }
    }
}
