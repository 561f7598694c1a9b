/*
 * Binds the shared slot view to friend element views and adds nothing of its own.
 */
using Acme.Blocks;
using UnityEngine;

class FriendSlotViewScript : ElemSlotViewScript<FriendSlotViewScript, FriendElemViewScript>
{
}
