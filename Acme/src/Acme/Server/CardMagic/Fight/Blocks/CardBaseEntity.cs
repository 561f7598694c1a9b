/*
 * Builds the card objects used in a fight from item config. The factory looks up the config row by
 * template id and picks the concrete card class from the runtime type of that row. The base
 * constructor then wraps the row in an item entity whose level comes from the "Lv" field of the
 * extension JSON. Each subclass reads its per-level data once, after the base constructor has set
 * that level.
 */
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Configs.CardMagic.Mgr;

namespace Acme.Server.CardMagic.Fight.Blocks
{
    /// <summary>
    /// 大厅卡牌装备
    /// </summary>
    abstract class CardBaseEntity
    {
        protected int mAutoId;
        /// <summary>
        /// 自动ID，主要是同种道具的个体区分。
        /// </summary>
        public int AutoId { get { return mAutoId; } }
        protected CardItemEntity mCardItem;
        public CardItemEntity CardItem { get { return mCardItem; } }
        /// <summary>
        /// Re-read from the wrapped item on every access and cast to CardItemInfo.
        /// </summary>
        public CardItemInfo Info { get { return mCardItem.GetItemInfo<CardItemInfo>(); } }
        public int Lv { get { return CardItem.Level; } }

        public CardBaseEntity(int autoId, CardItemInfo info, JObject jextend)
        {
            mAutoId = autoId;
            mCardItem = ItemFactory.CreateItem<CardItemEntity>(info);
            // The level comes only from the "Lv" key of the extension object, so {"Lv":3} gives a
            // level-3 card.
            mCardItem.Level = jextend.GetValue<int>("Lv");
        }

        public static CardBaseEntity CreateCardEntity(int autoId,int tid, JObject jextend)
        {
            CardBaseEntity entity = null;
            var info = Singleton<ItemCfgCollection>.Instance.GetItemInfo<CardItemInfo>(tid);
            // Matching uses the short type name of the exact runtime type, so a config class
            // derived from MonsterCardItemInfo matches neither branch and the method returns null.
            var infoClassName = info.GetType().Name;
            if (infoClassName == typeof(MonsterCardItemInfo).Name)
            {
                entity = new MonsterCardEntity(autoId, info as MonsterCardItemInfo, jextend);
            }
            else if (infoClassName == typeof(ComsumeCardItemInfo).Name)
            {
                entity = new ComsumeCardEntity(autoId, info as ComsumeCardItemInfo, jextend);
            }
            return entity;
        }

        internal static CardBaseEntity CreateCardEntity(Protoes.Fight_CardData carddata)
        {
            JObject jextend = null;
            // An empty or null Extend string leaves jextend null, and it is passed on as it is.
            if (!string.IsNullOrEmpty(carddata.Extend))
            {
                jextend = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(carddata.Extend);
            }
            var entity = CreateCardEntity(carddata.AutoId, carddata.Tid, jextend);
            return entity;
        }
    }


    /// <summary>
    /// 消耗牌实体
    /// </summary>
    class ComsumeCardEntity : CardBaseEntity
    {
        protected ComsumeCardLvInfo mLvInfo;
        public ComsumeCardLvInfo LvInfo { get { return mLvInfo; } }
        public ComsumeCardEntity(int autoId, ComsumeCardItemInfo info, JObject jextend)
            : base(autoId, info, jextend)
        {
            // This runs after the base constructor, so Lv already holds the value from the
            // extension JSON. The level row is stored here and not looked up again.
            mLvInfo = Singleton<ComsumeCardLvCfgCollection>.Instance.GetLvInfo(this.Info.Tid, this.Lv);
        }
    }


    /// <summary>
    /// 魔物牌实体
    /// </summary>
    class MonsterCardEntity : CardBaseEntity
    {
        protected MonsterCardLvInfo mLvInfo;
        public MonsterCardLvInfo LvInfo { get { return mLvInfo; } }
        public MonsterCardEntity(int autoId, MonsterCardItemInfo info, JObject jextend)
            : base(autoId, info, jextend)
        {
            // As for consumable cards, the level row is fetched once, using the level the base
            // constructor has already set.
            mLvInfo = Singleton<MonsterCardLvCfgCollection>.Instance.GetLvInfo(this.Info.Tid, this.Lv);
        }
    }
}
