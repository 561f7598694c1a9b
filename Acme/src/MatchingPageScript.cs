/*
 * Shows the player's arena while waiting in a matchmaking lobby. EnterPage fills the arena name
 * and image, subscribes to lobby and fight events, then asks to enter the lobby with the Para's
 * pattern and extra data. The page closes on a failed entry, on any lobby exit, or when a fight
 * starts. Cancel only asks to leave the lobby and waits for the exit event to close.
 */
using UnityEngine;
using TalreRia;
using UnityEngine.UI;
using Acme.Blocks;
using Acme.Protoes;
using Acme.Configs.CardMagic;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;

/// <summary>
/// 匹配界面
/// </summary>
public class MatchingPageScript : PageBaseScript
{
    public class Para
    {
        public Lobby_LobbyPattern Pattern = Lobby_LobbyPattern.Arena;
        public string ExtData = string.Empty;
    }

    [SerializeField]
    private Image mImg_ArenaLv;
    [SerializeField]
    private Text mLbl_ArenaName;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // The UI is filled from the current player before any lobby request.
        RefreshUI();

        // All three handlers are subscribed before the request below, so a fast reply is not
        // missed.
        Singleton<LobbySvc>.Instance.EnterLobbyEvent += OnLobbySvc_EnterLobby;
        Singleton<LobbySvc>.Instance.ExitLobbyEvent += OnLobbySvc_ExitLobby;
        Singleton<FightSvc>.Instance.BeginInitEvent += OnFightSvc_BeginInit;

        // arg must be a Para; Pattern defaults to Arena and ExtData to empty.
        Para para = arg as Para;

        Singleton<LobbySvc>.Instance.ReqEnterLobby(para.Pattern, para.ExtData);
    }

    public override void ExitPage()
    {
        Singleton<LobbySvc>.Instance.EnterLobbyEvent -= OnLobbySvc_EnterLobby;
        Singleton<LobbySvc>.Instance.ExitLobbyEvent -= OnLobbySvc_ExitLobby;
        Singleton<FightSvc>.Instance.BeginInitEvent -= OnFightSvc_BeginInit;

        base.ExitPage();
    }

    /// <summary>
    /// 刷新UI
    /// </summary>
    private void RefreshUI()
    {
        PlayerEntity player = Singleton<PlayerSvc>.Instance.Player;
        // The player's arena level gives both the localized name and the image.
        ArenaLvInfo ali = player.GetArenaLvInfo();

        mLbl_ArenaName.text = ali.GetNameByLangId(AppEnv.Instance.LangCode);
        mImg_ArenaLv.sprite = Singleton<ResourcesSvc>.Instance.GetImg_Arena(ali);
    }

    /// <summary>
    /// 取消按钮
    /// </summary>
    public void OnCancelBtnClicked()
    {
        // The page is not closed here; OnLobbySvc_ExitLobby does that when the server confirms.
        Singleton<LobbySvc>.Instance.ReqExitLobby();
    }
    #region Msg Response
    private void OnLobbySvc_EnterLobby(SC_Lobby_EnterLobby pbdata)
    {
        // A successful entry keeps the page open while matching goes on.
        if(!ErrInfo.CheckIsSucc(pbdata.ErrCode))
        {
            OnBackPage();
        }
    }

    private void OnLobbySvc_ExitLobby(SC_Lobby_ExitLobby pbdata)
    {
        // Closes on any exit reply, with no error check.
        OnBackPage();
    }

    private void OnFightSvc_BeginInit(FC_Fight_Initialize pbdata)
    {
        // A match found starts a fight, and the waiting page closes.
        OnBackPage();
    }
    #endregion
}
