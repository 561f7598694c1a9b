/*
 * Shows a grid of selectable head ids 1 to 24. Choosing one sends the change request and closes
 * the page at once.
 */
using UnityEngine;
using TalreRia;
using Acme.Svc;
using Acme.Server.Common;

public class ModiHeadIdPageScript : PageBaseScript
{
    [SerializeField]
    private GameObject mHeadViewContainer;

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // Creates 24 views, one per head id from 1 to 24 inclusive.
        for(int i = 1; i <= 24; i++)
        {
            CreateHeadIdView(i);
        }
    }

    private void OnSelectHeadId(int headId)
    {
        // The request is sent and the page closes without waiting for a reply.
        Singleton<PlayerSvc>.Instance.ReqModiHeadId(headId);
        OnBackPage();
    }

    private void CreateHeadIdView(int headId)
    {
        HeadIdViewScript headView = AppEnv.Instance.CreateRefComp<HeadIdViewScript>();
        headView.RectTrans.SetParent(mHeadViewContainer.transform, false);
        // Each view gets its id and this page's selection callback.
        headView.SetHeadId(headId, OnSelectHeadId);
    }
}
