/*
 * Loads sprites from Unity Resources by path and caches them, and builds the asset paths used by
 * cards, items, heads, faces, arenas and card properties. Every image getter formats a path and
 * goes through GetImg, so all of them share one cache. It also maps item qualities and 0–255
 * channel values to Unity Colors.
 */
using System;
namespace Acme.Svc
{
    using Acme.Configs.CardMagic;
    using Acme.Configs.CardMagic.Mgr;
    using Acme.Server.Common;
    using System.Collections.Generic;
    using UnityEngine;

    class ResourcesSvc : SvcBase<ResourcesSvc>, ISvc
    {
        /// <summary>
        /// Cache of loaded sprites keyed by full Resources path; only successful loads are added.
        /// </summary>
        Dictionary<string, Sprite> mPathSpriteDict = new Dictionary<string, Sprite>();

        public ResourcesSvc()
        {
        }
        /// <summary>
        /// Returns the cached sprite if present, otherwise loads it; a null load result is not
        /// cached, so a missing asset is looked up again on each call.
        /// </summary>
        public Sprite GetImg(string fullpath)
        {
            Sprite r = null;
            if (this.mPathSpriteDict.ContainsKey(fullpath))
            {
                r = this.mPathSpriteDict[fullpath];
            }
            else
            {
                r = Resources.Load<Sprite>(fullpath);
                if(null != r)
                {
                    this.mPathSpriteDict.Add(fullpath, r);
                }
            }
            return r;
        }
        internal Sprite GetImg_PlayerHead(int headId)
        {
            // The {0:00} format pads to two digits: headId 5 gives "PlayerHead/hd_05", while 123
            // gives "hd_123".
            string fullpath = string.Format("PlayerHead/hd_{0:00}",headId);
            return GetImg(fullpath);
        }
        #region 卡牌图片资源
        /// <summary>
        /// 加载卡牌图片
        /// </summary>
        public Sprite GetImg_Card(CardItemInfo cardInfo)
        {
            // Uses the card config's Icon as the subpath under "Card/".
            return GetImg_Card(cardInfo.Icon);
        }

        public Sprite GetImg_Card(string subpath)
        {
            return GetImg("Card/" + subpath);
        }

        #endregion

        #region 全局图片资源

        internal Sprite GetImg_CardQualityIcon(int quality)
        {
            // Quality 3 gives "Imgs/QualityIcon/quality_3".
            string fullpath = string.Format("Imgs/QualityIcon/quality_{0}", quality);
            return GetImg(fullpath);
        }

        #endregion

        #region 卡牌背景(卡槽)

        /// <summary>
        /// 根据势力,加载背景图片
        /// </summary>
        public Sprite Resources_LoadCardBgByRace(int raceId)
        {
            // raceId 2 gives "UITexture/Card/Card_Bg_2"; the frame and soul-frame getters below
            // follow the same pattern.
            string path = "UITexture/Card/Card_Bg_" + raceId.ToString();
            return GetImg(path);
        }

        /// <summary>
        /// 根据势力,加载卡牌边框(卡槽)
        /// </summary>
        public Sprite GetCardBoarderByRace(int raceId)
        {
            string path = "UITexture/Card/Card_Frame_" + raceId.ToString();
            return GetImg(path);
        }

        /// <summary>
        /// 获取魂卡边框
        /// </summary>
        public Sprite GetSoulBorderByRace(int raceId)
        {
            string path = "UITexture/Card/Card_Soul_Frame_" + raceId.ToString();
            return GetImg(path);
        }

        /// <summary>
        /// 获取魂卡Icon
        /// </summary>
        public Sprite GetSoulIcon(bool isOn)
        {
            // true selects "Card_Soul_Icon_1", false "Card_Soul_Icon_0".
            string path = "UITexture/Card/Card_Soul_Icon_" + (isOn ? 1 : 0);
            return GetImg(path);
        }

        /// <summary>
        /// 根据品质获取名称颜色
        /// </summary>
        public Color GetColorByQuality(EQuality quality)
        {
            // Channels are written as 0–255 and divided by 255 into Unity's 0–1 range; any quality
            // not listed falls back to white.
            Color color = Color.white;
            switch (quality)
            {
                case EQuality.White:
                    color = new Color(255F / 255F, 255F / 255F, 255F / 255F);
                    break;
                case EQuality.Blue:
                    color = new Color(041F / 255F, 105F / 255F, 193F / 255F);
                    break;
                case EQuality.Orange:
                    color = new Color(203F / 255F, 033F / 255F, 198F / 255F);
                    break;
                case EQuality.Red:
                    color = new Color(180F / 255F, 071F / 255F, 049F / 255F);
                    break;
                default:
                    color = new Color(255F / 255F, 255F / 255F, 255F / 255F);
                    break;
            }
            return color;
        }

        #endregion

        #region 道具图片方法

        /// <summary>
        /// 根据tid获取道具Icon
        /// </summary>
        public Sprite GetImg_ItemIcon(int tid)
        {
            // The item config is looked up by tid and its Icon used.
            var info = Singleton<ItemCfgCollection>.Instance.GetItemInfo(tid);
            return GetImg_ItemIcon(info);
        }
        public Sprite GetImg_ItemIcon(ItemInfo info)
        {
            return GetImg_ItemIcon(info.Icon);
        }
        public Sprite GetImg_ItemIcon(string subpath)
        {
            string fullpath = string.Format("Icon_Item/{0}", subpath);
            return GetImg(fullpath);
        }

        /// <summary>
        /// 获取头像
        /// </summary>
        internal Sprite GetImg_Face(string faceId)
        {
            // faceId "7" gives "Faces/face_7".
            string fullpath = string.Format("Faces/face_{0}", faceId);
            return GetImg(fullpath);
        }
        #endregion

        #region 卡谱资源
        public Sprite GetImg_CabalaIcon(string subpath)
        {
            string fullpath = "Cabala/" + subpath;
            return GetImg(fullpath);
        }
        #endregion

        #region 牌面属性资源

        public Sprite GetImg_CardPropBg(string propName)
        {
            string bgName = string.Empty;
            // Lower-casing lets "HP" or "Armor" match; any other name gets the circle background.
            switch (propName.ToLower())
            {
                case "hp":
                    bgName = "Card_HpBg";
                    break;
                case "armor":
                    bgName = "Card_ArmorBg";
                    break;
                default:
                    bgName = "Card_CirleBg";
                    break;
            }
            return GetImg(string.Format("UITexture/Card/{0}",bgName));
        }

        #endregion

        #region 竞技场

        public Sprite GetImg_Arena(ArenaLvInfo info)
        {
            string fullpath = string.Format("ArenaArea/{0}", info.Icon);
            return GetImg(fullpath);
        }

        #endregion

        #region 杂项
        /// <summary>
        /// Divides each channel by 255, and a defaults to 255 (opaque): (255, 128, 0) gives about
        /// (1, 0.502, 0, 1).
        /// </summary>
        public Color GetColor(int r, int g, int b,  int a = 255)
        {
            float fr = 255F;
            return new Color(r / fr, g / fr, b / fr, a / fr);
        }
        #endregion
    
    }
}
