/*
 * Builds card views and card slots for an item collection and sorts the card views by a key that
 * cycles Cost, Quality, Level, then back to Cost. GetNextSortKey works out the key the next press
 * will select, and GetNextSortKeyStr turns it into a localized label. SortByNext moves mCurSortKey
 * forward and calls Sort, which picks the matching Comparison and hands it to the base Sort. Each
 * comparison reads the CardItemEntity and its CardItemInfo config from both views and packs
 * several fields into one integer key.
 */
using Acme.Blocks;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

abstract class CardCollBaseViewScript : ItemCollBaseViewScript
{
    public enum ESortKey
    {
        Cost = 1,
        Quality = 2,
        Level = 3,
    }
    static  string SortKey_Cost = "cost";
    static  string SortKey_Quality = "quality";

    /// <summary>
    /// Stays null until the first GetNextSortKeyStr call fills it.
    /// </summary>
    Dictionary<ESortKey, string> mSortKey_Name_Map = null;
    /// <summary>
    /// Only SortByNext changes this; Sort always reads it.
    /// </summary>
    protected ESortKey mCurSortKey = ESortKey.Cost;
    /// <summary>
    /// When the current key reaches this value, the cycle wraps back to Cost.
    /// </summary>
    ESortKey MaxSortKey = ESortKey.Level;

    protected override ItemBaseViewScript CreateItemView(ItemEntity item)
    {
        var comp = AppEnv.Instance.CreateRefComp<CardViewScript>();
        // `as` gives null for any other entity type, and CardViewScript.SetData then throws
        // ArgumentException.
        comp.SetData(item as CardItemEntity);
        return comp;
    }

    protected override ItemSlotViewScript CreateSlot()
    {
        var slot = AppEnv.Instance.CreateRefComp<CardSlotViewScript>();
        // Passing false keeps the slot's local layout values instead of its world position.
        slot.RectTrans.SetParent(this.RectTrans, false);
        // Slot positions count from 1: with 2 slots already in mSlotList, the new one gets
        // position 3.
        slot.SetData(mSlotList.Count + 1, null, this.OnElemSlotClicked);
        return slot;
    }

    public ESortKey GetNextSortKey()
    {
        // The wrap depends on the enum values being consecutive: Cost(1)+1 is Quality(2),
        // Quality(2)+1 is Level(3), and Level wraps to Cost.
        if (mCurSortKey == MaxSortKey)
        {
            return ESortKey.Cost;
        }
        else
        {
            return (ESortKey)((int)mCurSortKey + 1);
        }
    }

    public string GetNextSortKeyStr()
    {
        var key = GetNextSortKey();
        // The labels are built on the first call, so GetLangContent runs once per instance.
        if (null == mSortKey_Name_Map)
        {
            mSortKey_Name_Map = new Dictionary<ESortKey, string>()
            {
                {ESortKey.Cost, AppEnv.Instance.GetLangContent("Pub_SortByCost")},
                {ESortKey.Quality, AppEnv.Instance.GetLangContent("Pub_SortByQuality")},
                {ESortKey.Level, AppEnv.Instance.GetLangContent("Pub_SortByLevel")},
            };
        }
        if (mSortKey_Name_Map.ContainsKey(key))
        {
            return mSortKey_Name_Map[key];
        }
        else
        {
            // Every defined key is in the map, so this fallback is reached only for a value
            // outside the enum.
            return string.Empty;
        }
    }

    public void SortByNext()
    {

        // The key is updated before Sort, because Sort reads mCurSortKey.
        mCurSortKey = GetNextSortKey();
        Sort();
    }

    protected void Sort()
    {
        Sort(this.GetComparison(mCurSortKey));
    }

    public Comparison<ItemBaseViewScript> GetComparison(ESortKey sortKey)
    {
        switch (sortKey)
        {
            case ESortKey.Cost:
                return this.Comparition_Cost;
            case ESortKey.Quality:
                return this.Comparition_Quality;
            case ESortKey.Level:
                return this.Comparition_Level;
            // Any undefined key falls back to cost order.
            default:
                return this.Comparition_Cost;
        }
    }

    protected int Comparition_Cost(ItemBaseViewScript x, ItemBaseViewScript y)
    {
        var xCardView = x as CardViewScript;
        var yCardView = y as CardViewScript;

        var xCard = xCardView.GetElem<CardItemEntity>();
        var yCard = yCardView.GetElem<CardItemEntity>();

        var xInfo = xCard.GetItemInfo<Acme.Configs.CardMagic.CardItemInfo>();
        var yInfo = yCard.GetItemInfo<Acme.Configs.CardMagic.CardItemInfo>();

        // Fee fills the hundred-millions place, then Tid*10, then level. For example, Fee 3, Tid
        // 12 and Level 2 give 300000000-500000000+120+2 = -199999878. A lower fee sorts first,
        // with Tid and then level breaking ties.
        var xKey = xInfo.Fee * 100000000 - 500000000 + xInfo.Tid * 10 + xCard.Level;
        var yKey = yInfo.Fee * 100000000 - 500000000 + yInfo.Tid * 10 + yCard.Level;

        // The result is negative when x has the smaller key, so the order is ascending.
        var ret = xKey - yKey;

        return ret;
    }
    protected int Comparition_Quality(ItemBaseViewScript x, ItemBaseViewScript y)
    {
        var xCardView = x as CardViewScript;
        var yCardView = y as CardViewScript;

        var xCard = xCardView.GetElem<CardItemEntity>();
        var yCard = yCardView.GetElem<CardItemEntity>();

        var xInfo = xCard.GetItemInfo<Acme.Configs.CardMagic.CardItemInfo>();
        var yInfo = yCard.GetItemInfo<Acme.Configs.CardMagic.CardItemInfo>();

        var xKey = (int)xInfo.Quality * 100000000 - 500000000 + xInfo.Tid * 10 + xCard.Level;
        var yKey = (int)yInfo.Quality * 100000000 - 500000000 + yInfo.Tid * 10 + yCard.Level;
        // This is y minus x, so the order is descending. A card of Quality 3 against one of
        // Quality 2 gives about -100000000, which puts the higher-quality card first.
        var ret = yKey - xKey;

        return ret;
    }
    protected int Comparition_Level(ItemBaseViewScript x, ItemBaseViewScript y)
    {
        var xCardView = x as CardViewScript;
        var yCardView = y as CardViewScript;

        var xCard = xCardView.GetElem<CardItemEntity>();
        var yCard = yCardView.GetElem<CardItemEntity>();

        var xInfo = xCard.GetItemInfo<Acme.Configs.CardMagic.CardItemInfo>();
        var yInfo = yCard.GetItemInfo<Acme.Configs.CardMagic.CardItemInfo>();

        // Level sits in the hundred-millions place, quality in the ten-millions place and Tid in
        // the lowest places. The order is descending, so higher-level cards come first and
        // quality, then Tid, break ties.
        var xKey = xCard.Level * 100000000 - 500000000 + (int)xInfo.Quality * 10000000 + xInfo.Tid;
        var yKey = yCard.Level * 100000000 - 500000000 + (int)yInfo.Quality * 10000000 + yInfo.Tid;
        var ret = yKey - xKey;

        return ret;
    }
}
