/*
 * Base element view for items. SetData stores the item through the base element view and draws its
 * icon from the item's config. Subclasses override RefreshUI to draw more fields.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

class ItemBaseViewScript : ElemBaseViewScript
{
    [SerializeField]
    protected Image mImg_Head;

    public virtual void SetData(ItemEntity item)
    {
        base.SetData(item);
        RefreshUI();
    }
    public override void RefreshUI()
    {
        var completeItem = GetElem<ItemEntity>();

        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_ItemIcon(completeItem.GetItemInfo());
    }
}
