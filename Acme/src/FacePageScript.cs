/*
 * Sends the chosen face id, as text, in a lobby broadcast message, then closes the page.
 */
using TalreRia;
using Acme.Server.Common;
using Acme.Svc;

/// <summary>
/// management for FacePage
/// </summary>
public class FacePageScript : PageBaseScript
{
    public void OnFaceBtnClicked(int faceId)
    {
        Singleton<LobbySvc>.Instance.ReqBroadcastMsg(faceId.ToString());

        OnBackPage();
    }
}
