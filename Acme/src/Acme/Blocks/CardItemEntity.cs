/*
 * Card items add a level and a new-card flag to the base item, both read from a JSON extend
 * string; the consume card variant looks up its level config by Tid and current level.
 */
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;
using System.Linq;using UnityEngine;

namespace Acme.Blocks
{
    #region 卡牌
    abstract class CardItemEntity : ItemEntity
    {
        protected bool mIsNew = false;
        /// <summary>
        /// Level starts at 1 and IsNew at false until SetExtendData overwrites them.
        /// </summary>
        protected int mLevel = 1;
        public CardItemEntity(CardItemInfo info)
            : base(info)
        { }
        public override void SetExtendData(string extendData)
        {
            base.SetExtendData(extendData);

            // The string is parsed as a JSON object, and Level and IsNew are read from it through
            // a GetValue extension.
            var jData = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(extendData);
            mLevel = jData.GetValue<int>("Level");
            mIsNew = jData.GetValue<bool>("IsNew");
        }

        #region 字段
        public int Level
        {
            get { return mLevel; }
            set { mLevel = value; }
        }
        public bool IsNew
        {
            get { return mIsNew; }
            set { mIsNew = value; }
        }
        #endregion
    }
    #endregion

    #region 消耗卡牌
    class ComsumeCardItemEntity : CardItemEntity
    {
        public ComsumeCardItemEntity(ComsumeCardItemInfo info)
            : base(info)
        { }
        public override void SetExtendData(string extendData)
        {
            base.SetExtendData(extendData);
        }
        public ComsumeCardLvInfo GetLvInfo()
        {
            // The result follows the current Level, so changing Level changes which config row is
            // returned.
            var info = Server.Common.Singleton<ComsumeCardLvCfgCollection>.Instance.GetLvInfo(mItemInfo.Tid, Level);
            return info;
        }
    }
    #endregion
}
