/*
 * Item view that adds a count label and a new-item flag to the base icon. The flag is hidden in
 * Awake before any data is set.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

class ItemViewScript : ItemBaseViewScript
{
    [SerializeField]
    private Image mImg_NewFlag;
    [SerializeField]
    private Text mLbl_Cnt;



    protected override void Awake()
    {
        base.Awake();

        mImg_NewFlag.gameObject.SetActive(false);
    }

    public override void SetData(ItemEntity item)
    {
        base.SetData(item);
    }
    public override void RefreshUI()
    {
        base.RefreshUI();

        var completeItem = GetElem<ItemEntity>();

        // A count of exactly 1 leaves the label empty. For example, 1 shows nothing and 12 shows
        // "12".
        mLbl_Cnt.text = completeItem.Cnt == 1 ? string.Empty : completeItem.Cnt.ToString();
    }
}
