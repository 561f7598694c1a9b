/*
 * Arena tab showing the player's head, nickname, id, cup count and arena level. PlayerSvc events,
 * subscribed in Start and removed in OnDestroy, keep these current. A remote-storage flag under
 * KEY_第1场战斗 marks the first battle: while it is "0", EnterDashTab shows the guide node, and the
 * battle button sets it to "1", saves it and starts the guide pattern instead of the arena.
 * Battling needs at least one card in the case; otherwise an error is raised and the view moves to
 * the card tab. Other buttons open the settings, ranking, player detail and announcement pages.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

class DashTabScript_PK : DashTabBaseScript
{
    [SerializeField]
    Image mImg_Head;

    [SerializeField]
    Image mImg_ArenaLv;

    [SerializeField]
    Text mLbl_ArenaName;

    [SerializeField]
    Text mLbl_NickName;

    [SerializeField]
    Text mLbl_PlayerId;

    [SerializeField]
    Text mLbl_Cup;

    [SerializeField]
    GameObject mNode_Guide;

    protected override void Start()
    {
        base.Start();
        Singleton<PlayerSvc>.Instance.Player.CupChangedEvent += OnPlayer_CupChanged;
        Singleton<PlayerSvc>.Instance.ModiNickNameEvent += OnPlayerSvc_ModiNickName;
        Singleton<PlayerSvc>.Instance.ModiHeadIdEvent += OnPlayerSvc_ModiHeadId;
        Singleton<AnnouncementSvc>.Instance.GetAnnouncementEvent += OnAnnouncementSvc_GetAnnouncement;
    }

    protected override void OnDestroy()
    {
        Singleton<PlayerSvc>.Instance.Player.CupChangedEvent -= OnPlayer_CupChanged;
        Singleton<PlayerSvc>.Instance.ModiNickNameEvent -= OnPlayerSvc_ModiNickName;
        Singleton<PlayerSvc>.Instance.ModiHeadIdEvent -= OnPlayerSvc_ModiHeadId;
        Singleton<AnnouncementSvc>.Instance.GetAnnouncementEvent -= OnAnnouncementSvc_GetAnnouncement;
        base.OnDestroy();
    }

    public override void SetData(DashPageScript dashPage, string tabname, object obj)
    {
        base.SetData(dashPage, tabname, obj);
        // SetData draws everything once; later changes arrive through the subscribed events.
        RefreshUI();
    }

    public override void EnterDashTab()
    {
        base.EnterDashTab();
        var remoteStorage = Singleton<RemoteStorageSvc>.Instance.RemoteStorage;

        var elemFirst = remoteStorage.GetRemoteElem(RemoteStorageEntity.KEY_第1场战斗);
        // Only the exact string "0" shows the guide; any other value hides it.
        this.mNode_Guide.SetActive(elemFirst.Val == "0");
    }

    public void OnPlayerInfoClicked()
    {
        Singleton<PlayerSvc>.Instance.Player.RefreshSelf();
        var para = new PlayerDetailPageScript.Para() { Player = Singleton<PlayerSvc>.Instance.Player };
        PageMgr.Instance.ShowPage<PlayerDetailPageScript>(para);
    }

    public void OnBattleBtnClicked()
    {
        if (!Singleton<CardCaseSvc>.Instance.CardCase.HaveCardInCase())
        {
            // 没有放入卡槽中卡牌
            Singleton<SysEventSvc>.Instance.RaiseErrEvent(Acme.Server.CardMagic.GameErr.GameErrCode.CardCase_NoCardInCase);
            // Unity's SendMessageUpwards calls NavToDashTab on this object and its parents. The
            // tab name must match the card tab class name, and the return stops matchmaking.
            base.SendMessageUpwards("NavToDashTab", new DashPageScript.DashTabPara() { DashTabName = "DashTabScript_Card" });
            return;
        }

        // Arena is the default pattern; the first-battle branch overwrites it.
        MatchingPageScript.Para para = new MatchingPageScript.Para() { Pattern = Acme.Protoes.Lobby_LobbyPattern.Arena, ExtData = string.Empty };

        var remoteStorage = Singleton<RemoteStorageSvc>.Instance.RemoteStorage;


        var elemFirst = remoteStorage.GetRemoteElem(RemoteStorageEntity.KEY_第1场战斗);

        if("0" == elemFirst.Val)
        {
            // The flag is changed locally and a save is requested before the page opens. A later
            // press then sees "1" and goes to the arena, whatever the result of the save.
            elemFirst.Val = "1";
            // 首次战斗， 初始化一场战斗
            Singleton<RemoteStorageSvc>.Instance.ReqSaveElem(elemFirst);
            para.Pattern = Acme.Protoes.Lobby_LobbyPattern.Guide;
            // ExtData passes the storage key on to the matching page.
            para.ExtData = RemoteStorageEntity.KEY_第1场战斗;
        }
        else
        {

        }

        // 跳转到PK等待界面
        PageMgr.Instance.ShowPage<MatchingPageScript>(para);
    }

    public void OnSettingBtnClicked()
    {
        PageMgr.Instance.ShowPage<SettingsPageScript>();
    }
    public void OnCupRankBtnClicked()
    {
        PageMgr.Instance.ShowPage<RankPageScript>();
    }

    public void OnAnnouncementBtnClicked()
    {
        // The request runs as a coroutine on this component, and its result arrives through
        // GetAnnouncementEvent. DashTabScript_ToDo listens to the same event, so a request from
        // either tab reaches both handlers while both exist.
        this.StartCoroutine(Singleton<AnnouncementSvc>.Instance.ReqGetAnnouncement(Singleton<ServerListSvc>.Instance.CurServer.SerId));
    }

    void RefreshUI()
    {
        var player = Singleton<PlayerSvc>.Instance.Player;
        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_PlayerHead(player.HeadId);
        mLbl_NickName.text = player.NickName;
        mLbl_PlayerId.text = player.PlayerId;

        // The cup handler is reused to fill the cup and arena fields.
        OnPlayer_CupChanged();
    }

    void OnPlayer_CupChanged()
    {
        var player = Singleton<PlayerSvc>.Instance.Player;
        mLbl_Cup.text = player.Cup.ToString();

        // The arena name and icon both come from the player's current arena level info.
        var arenaLvInfo = player.GetArenaLvInfo();
        this.mLbl_ArenaName.text = arenaLvInfo.GetNameByLangId(AppEnv.Instance.LangCode);
        mImg_ArenaLv.sprite = Singleton<ResourcesSvc>.Instance.GetImg_Arena(arenaLvInfo);
    }

    void OnPlayerSvc_ModiNickName(string newName)
    {
        mLbl_NickName.text = newName;
    }

    void OnPlayerSvc_ModiHeadId(int newHeadId)
    {
        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_PlayerHead(newHeadId);
    }

    void OnAnnouncementSvc_GetAnnouncement(AnnouncementEntity announcement)
    {
        // The page opens for any announcement with non-empty content, whatever its SerId.
        if (!string.IsNullOrEmpty(announcement.Content))
        {
            if(announcement.SerId == Singleton<ServerListSvc>.Instance.CurServer.SerId)
            {  }
            PageMgr.Instance.ShowPage<AnnouncementPageScript>(announcement);
        }
    }
}
