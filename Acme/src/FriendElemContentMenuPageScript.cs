/*
 * Context menu for one friend row, placed at that row's position and titled with the friend's
 * nickname. The detail, mail and PK actions close the menu first, then open a page or send a
 * request. Removal instead opens a confirmation page and leaves the menu open. When
 * ConfirmPageScript returns true through BackFromPage, the menu asks the friend service to remove
 * the friend on both sides and then closes.
 */
using TalreRia;
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
///  FriendElemContentMenuPage management
/// </summary>
class FriendElemContentMenuPageScript : PageBaseScript
{
    public class Para
    {
        public FriendElemViewScript FriendElemView;
    }

    [SerializeField] private RectTransform mRoot;
    [SerializeField] private Text mTitle;

    private FriendEntity mFriend;

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        Para para = arg as Para;
        
        // Moves the menu root to the row's world position so the menu appears over the tapped
        // entry.
        this.mRoot.position = para.FriendElemView.RectTrans.position;

        //relevant friend entity
        this.mFriend = para.FriendElemView.GetElem<FriendEntity>();
        this.mTitle.text = this.mFriend.Player.NickName;
    }

    public override void BackFromPage(string pageId, object arg = null)
    {
        base.BackFromPage(pageId, arg);

        //remove confirm ret
        if (pageId == typeof(ConfirmPageScript).Name && arg != null && ((bool)arg))
        {
            Singleton<FriendSvc>.Instance.ReqRemoveFriendByDoubleSide(this.mFriend.PlayerId);
            this.OnBackPage();
        }
    }

    public void OnDetailBtnClicked()
    {
        this.OnBackPage();

        //goto detail page
        PlayerDetailPageScript.Para para = new PlayerDetailPageScript.Para()
        {
            Player = this.mFriend.Player,
        };
        PageMgr.Instance.ShowPage<PlayerDetailPageScript>(para);
    }

    public void OnWriteMailBtnClicked()
    {
        this.OnBackPage();

        MailWritePageScript.Para mailWriteParam = new MailWritePageScript.Para()
        {
            PlayerId = this.mFriend.Player.PlayerId,
            PlayerNickName = this.mFriend.Player.NickName,
        };
        PageMgr.Instance.ShowPage<MailWritePageScript>(mailWriteParam);
    }

    public void OnReqPKBtnClicked()
    {
        this.OnBackPage();

        Singleton<FriendSvc>.Instance.ReqInviteFriendPK(this.mFriend.Player.PlayerId);
    }

    public void OnRemoveBtnClicked()
    {
        PageMgr.Instance.ShowPage<ConfirmPageScript>(new ConfirmPageScript.Para()
        {
            Content = string.Format(AppEnv.Instance.GetLangContent("Pub_CfmDeleteFriend"), this.mFriend.Player.NickName),
        });
    }
}
