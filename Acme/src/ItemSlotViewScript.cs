/*
 * Binds the shared slot view to item element views and adds nothing of its own.
 */
using Acme.Blocks;
using UnityEngine;

class ItemSlotViewScript : ElemSlotViewScript<ItemSlotViewScript, ItemBaseViewScript>
{
}
