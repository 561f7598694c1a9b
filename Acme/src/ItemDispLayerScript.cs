/*
 * Rebuilds its children from a list: it destroys the existing children, then clones mItemDispCell
 * once per entry, parents the clone here and scales it by mCellZoom in x and y.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using System.Collections.Generic;
using UnityEngine;

public class ItemDispLayerScript : RectTransformBaseScript {
    [SerializeField]
    ItemDispCellScript mItemDispCell;
    [SerializeField]
    float mCellZoom = 1f;

    /// <summary>
    /// 设置道具列表
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="isDispOwnCnt">TRUE: 显示数量/持有量   FALSE:显示数量</param>
    internal void SetData(List<ItemEntity> itemList, bool isDispOwnCnt = true) {
        HelpSvc.Instance.DestroyChildren(RectTrans);

        foreach (ItemEntity item in itemList) {
            ItemDispCellScript cell = GameObject.Instantiate<ItemDispCellScript>(mItemDispCell);
            // Passing false keeps the prefab's local layout instead of its world position.
            cell.RectTrans.SetParent(RectTrans, false);
            cell.RectTrans.localScale = new Vector3(mCellZoom, mCellZoom, 1);
            // A virtual call: if the prefab is an ItemNeedDispCellScript, this overload shows
            // owned/needed counts. The TidCnt overload below reaches the base tid/count version
            // instead.
            cell.SetData(item, isDispOwnCnt);
        }
    }

    /// <summary>
    /// 设置道具列表
    /// </summary>
    /// <param name="tcList"></param>
    /// <param name="isDispOwnCnt">TRUE: 显示数量/持有量   FALSE:显示数量</param>
    internal void SetData(List<TidCnt> tcList, bool isDispOwnCnt = true) {
        HelpSvc.Instance.DestroyChildren(RectTrans);

        foreach (TidCnt tc in tcList) {
            ItemDispCellScript cell = GameObject.Instantiate<ItemDispCellScript>(mItemDispCell);
            cell.RectTrans.SetParent(RectTrans, false);
            cell.RectTrans.localScale = new Vector3(mCellZoom, mCellZoom, 1);
            cell.SetData(tc, isDispOwnCnt);
        }
    }

}
