/*
 * Binds the shared slot view to mail element views and adds nothing of its own.
 */
using Acme.Blocks;
using UnityEngine;

class MailSlotViewScript : ElemSlotViewScript<MailSlotViewScript, MailElemViewScript>
{
}
