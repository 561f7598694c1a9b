/*
 * Sends a trimmed nickname to PlayerSvc and closes the page.
 */
using UnityEngine;
using TalreRia;
using UnityEngine.UI;
using Acme.Svc;
using Acme.Server.Common;

/// <summary>
/// 改昵称界面
/// </summary>
public class ModiNickNamePageScript : PageBaseScript
{
    [SerializeField]
    private InputField mInput_NickName;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
    }

    public void OnOKBtnClicked()
    {
        // The trimmed text is sent even when empty, and the page closes without waiting for a
        // reply.
        string nickName = mInput_NickName.text.Trim();
        Singleton<PlayerSvc>.Instance.ReqModiNickName(nickName);
        OnBackPage();
    }
}
