/*
 * Shows one player's profile page. The page takes a Para holding either a full PlayerEntity or
 * only a player id: with an entity it fills the view at once, and with an id it waits for
 * PlayerSvc to answer a fetch request. While open it listens to PlayerSvc for the fetched player
 * and for nickname and head changes, and to FriendSvc for friend-application replies; ExitPage
 * removes the same four handlers. Adding a friend takes two steps: the add button opens a
 * ConfirmPageScript, and only a true result passed back through BackFromPage sends the request.
 * Which controls show depends on whether the shown id equals the logged-in player's id.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Protoes;
using Acme.Server.CardMagic.GameErr;
using Acme.Server.Common.Err;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

internal class PlayerDetailPageScript : TalreRia.PageBaseScript
{
    /// <summary>
    /// Page argument. When Player is set it takes priority over PlayerId, since GetPlayerId and
    /// EnterPage both check Player first.
    /// </summary>
    public class Para
    {
        public PlayerEntity Player;
        public string PlayerId = string.Empty;
    }

    [SerializeField] private GameObject mContentScrollNode;
    [SerializeField] private Image mImg_Head;
    [SerializeField] private Text mLbl_Title;
    [SerializeField] private Text mLbl_NickName;
    [SerializeField] private Text mLbl_PlayerId;
    [SerializeField] private Text mLbl_Level;
    [SerializeField] private Text mLbl_Cup;
    [SerializeField] private Text mLbl_ArenaName;
    [SerializeField] private Image mImg_Arena;
    [SerializeField] private CardCase4DispViewScript mCardCase;
    [SerializeField] private Button mBtn_ModiNickName;
    [SerializeField] private RectTransform mNode_AddFriend;
    [SerializeField] private Image mImg_ModiHeadId;

    private Para mPara;

    #region Private Method

    /// <summary>
    /// Returns the shown player's id, taken from Player when present and from PlayerId otherwise.
    /// mPara must already have been set by EnterPage.
    /// </summary>
    private string GetPlayerId()
    {
        string playerId;

        if (mPara.Player != null)
        {
            playerId = mPara.Player.PlayerId;
        }
        else
        {
            playerId = mPara.PlayerId;
        }
        return playerId;
    }

    #endregion

    #region Customized Event Handle

    //------------------------------
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // The as cast leaves mPara null when arg is not a Para, and the lines below dereference
        // it, so callers must pass a Para.
        mPara = arg as Para;

        // Handlers are added before the fetch request below so that its reply is observed; each
        // one is removed again in ExitPage.
        PlayerSvc.Instance.GetPlayerEvent += OnPlayerSvc_GetPlayer;
        PlayerSvc.Instance.ModiNickNameEvent += OnPlayerSvc_ModiNickName;
        PlayerSvc.Instance.ModiHeadIdEvent += OnPlayerSvc_ModiHeadId;
        FriendSvc.Instance.ApplyFriendCbEvent += OnApplyFriendCb;

        if (mPara.Player != null)
        {
            RefreshUI(mPara.Player);
        }
        else
        {
            // The content stays hidden until OnPlayerSvc_GetPlayer calls RefreshUI, which shows it
            // again.
            mContentScrollNode.SetActive(false);

            PlayerSvc.Instance.ReqGetPlayer(mPara.PlayerId);
        }
    }

    //------------------------------
    public override void ExitPage()
    {
        PlayerSvc.Instance.GetPlayerEvent -= OnPlayerSvc_GetPlayer;
        PlayerSvc.Instance.ModiNickNameEvent -= OnPlayerSvc_ModiNickName;
        PlayerSvc.Instance.ModiHeadIdEvent -= OnPlayerSvc_ModiHeadId;
        FriendSvc.Instance.ApplyFriendCbEvent -= OnApplyFriendCb;

        base.ExitPage();
    }

    //------------------------------
    public override void BackFromPage(string pageId, object arg = null)
    {
        base.BackFromPage(pageId, arg);

        // Reacts only to the confirm page's reply and only when that reply is a boxed true; any
        // other page, or a null or false result, does nothing.
        if (pageId == typeof(ConfirmPageScript).Name
            && arg != null
            && (bool) arg)
        {
            FriendSvc.Instance.ReqApplyFriend(this.GetPlayerId());
        }
    }

    //------------------------------
    public void OnModiNickNameBtnClicked()
    {
        // The nickname card's count decides whether the rename page opens; with zero cards an
        // error event is raised instead.
        ItemEntity item = ItemSvc.Instance.ItemPool.GetItem(CertainItemEid.NickNameCard);

        if (item.Cnt > 0)
        {
            PageMgr.Instance.ShowPage<ModiNickNamePageScript>();
        }
        else
        {
            SysEventSvc.Instance.RaiseErrEvent(GameErrCode.Player_CantModiNickName);
        }
    }

    //------------------------------
    public void OnHeadClicked()
    {
        string playerId = GetPlayerId();

        // Only the logged-in player may change their own head, so a click on another player's head
        // does nothing.
        if (playerId == PlayerSvc.Instance.Player.PlayerId)
        {
            PageMgr.Instance.ShowPage<ModiHeadIdPageScript>();
        }
    }

    //------------------------------
    public void OnAddFriendBtnClicked()
    {
        PageMgr.Instance.ShowPage<ConfirmPageScript>(new ConfirmPageScript.Para()
        {
            Content = AppEnv.Instance.GetLangContent("Pub_ConfirmToAddFriend")
        });
    }

    //------------------------------
    private void RefreshUI(PlayerEntity player)
    {
        // Writes every displayed field from the given entity, then decides which edit and
        // add-friend controls are visible.
        ArenaLvInfo arenaLvInfo = player.GetArenaLvInfo();

        mContentScrollNode.SetActive(true);

        mImg_Head.sprite = ResourcesSvc.Instance.GetImg_PlayerHead(player.HeadId);
        mLbl_NickName.text = player.NickName;
        mLbl_PlayerId.text = player.PlayerId;
        mLbl_Level.text = player.PlayerLv.ToString();
        mLbl_ArenaName.text = arenaLvInfo.GetNameByLangId(AppEnv.Instance.LangCode);
        mImg_Arena.sprite = ResourcesSvc.Instance.GetImg_Arena(arenaLvInfo);
        mLbl_Cup.text = player.Cup.ToString();
        mCardCase.SetData(player.PlayerLv, player.CaseData);

        // For the player's own profile the rename button and head-edit mark are shown and the
        // add-friend node is hidden; for anyone else it is the reverse.
        bool isSelf = player.PlayerId == PlayerSvc.Instance.Player.PlayerId;

        mBtn_ModiNickName.gameObject.SetActive(isSelf);
        mImg_ModiHeadId.gameObject.SetActive(isSelf);
        mNode_AddFriend.gameObject.SetActive(!isSelf);

        // Add Friend
        if (!isSelf)
        {
            // For another player, the add-friend node stays visible only when GetFriend returns
            // null, meaning that player is not already in the local friend pool.
            FriendEntity friend = FriendSvc.Instance.FriendPool.GetFriend(player.PlayerId);

            mNode_AddFriend.gameObject.SetActive(null == friend);
        }
    }

    //------------------------------
    private void OnPlayerSvc_GetPlayer(SC_Player_GetPlayer pbdata)
    {
        // A new entity is built from the reply's player data, so the fetch does not change
        // mPara.Player.
        PlayerEntity player = new PlayerEntity();

        player.ParseFromPb(pbdata.PlayerData);

        RefreshUI(player);
    }

    //------------------------------
    private void OnPlayerSvc_ModiNickName(string newName)
    {
        mLbl_NickName.text = newName;
        // Both edit pages have already gone back here when their reply arrives, so both callbacks
        // only update the profile.
    }

    //------------------------------
    private void OnPlayerSvc_ModiHeadId(int newHeadId)
    {
        mImg_Head.sprite = ResourcesSvc.Instance.GetImg_PlayerHead(newHeadId);
    }

    //------------------------------
    private void OnApplyFriendCb(SC_Friend_ApplyFriend pb)
    {
        // Only a successful reply produces a toast; a failed reply shows nothing here.
        if (ErrInfo.CheckIsSucc(pb.ErrCode))
        {
            AppEnv.Instance.ShowToastByLangKey("Pub_FriendApplySendSuc");
        }
    }

    #endregion
}
