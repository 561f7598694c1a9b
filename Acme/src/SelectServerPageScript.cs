/*
 * Lets the player pick a game server and log into it. On entry the page requests the server list
 * and the announcement as coroutines, then renders each list entry as a ServerElemScript keyed by
 * server id and preselects the first. Enter drops the current socket and opens one to the chosen
 * server. Once connected, it checks the token and then either creates a player or selects the
 * first listed one, keeping the loading overlay up until a reply ends the chain. Back raises the
 * SDK logout callback instead of popping the page.
 */
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Server.CardMagic.GameErr;
using Acme.Server.Common.Err;
using Acme.Svc;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SelectServerPageScript : TalreRia.PageBaseScript
{
    [SerializeField] private Text mLbl_Output;
    [SerializeField] private RectTransform mServerElemContainer;

    /// <summary>
    /// Maps each server id to its element so OnSelectServer can resolve an id; it is cleared and
    /// refilled on each list reply.
    /// </summary>
    private Dictionary<int, ServerElemScript> mServerElemDict = new Dictionary<int, ServerElemScript>();
    /// <summary>
    /// The one highlighted element, or null before the list arrives and right after it is rebuilt.
    /// </summary>
    private ServerElemScript mSelectedServerElem;

    #region Customized Event Handle

    //------------------------------
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        ServerListSvc.Instance.GetServerListEvent += OnGetServerList;
        AnnouncementSvc.Instance.GetAnnouncementEvent += OnAnnouncementSvc_GetAnnouncement;

        Output(AppEnv.Instance.GetLangContent("Pub_LoadServerList"));

        // The list and announcement requests run as independent coroutines, and their results
        // arrive through the two events subscribed above.
        StartCoroutine(ServerListSvc.Instance.ReqGetServerList());

        StartCoroutine(AnnouncementSvc.Instance.ReqGetAnnouncement(string.Empty));
    }

    //------------------------------
    public override void ExitPage()
    {
        ServerListSvc.Instance.GetServerListEvent -= OnGetServerList;
        AnnouncementSvc.Instance.GetAnnouncementEvent -= OnAnnouncementSvc_GetAnnouncement;

        base.ExitPage();
    }

    //------------------------------
    public override void OnBackPage()
    {
        // Overrides the default back behavior: the page is not left, and the SDK logout callback
        // is raised instead.
        U8SDKInterface.Instance.RaiseLogoutCbEvent();
    }

    //------------------------------
    public void OnEnterBtnClicked()
    {
        if (mSelectedServerElem == null)
        {
            AppEnv.Instance.ShowToast("Plz select a server.");

            return;
        }

        // Any status other than 0 blocks entry and shows the server's own description as the
        // reason.
        if(mSelectedServerElem.Server.Status != 0)
        {
            AppEnv.Instance.ShowToast(mSelectedServerElem.Server.Desc);
            return;
        }

        var serverInfo = mSelectedServerElem.Server;

        // 建立新的Server连线,开始登入的程序与画面,断开LobbyServer,建立新的GameServer,
        NetSvc.SocketSvcInstance.DistablishSocket();

        // The old connection is dropped first, so the new socket targets the chosen server's ip
        // and port.
        NetSvc.SocketSvcInstance.EstablishSocket(serverInfo.Ip, serverInfo.Port, 0x10000);

        AppEnv.Instance.ShowLoading(string.Empty);

        // CurServer is set before the connection result is known, so it names the chosen server
        // even if connecting fails.
        ServerListSvc.Instance.CurServer = serverInfo;
        // On failure the callback hides the overlay and shows a toast; on success the overlay
        // stays up while ValidateToken and the create or select request run.
        NetSvc.SocketSvcInstance.ConnectAsync((SocketSvc sock, string alias) =>
        {
            if (!sock.IsConnected)
            {
                AppEnv.Instance.HideLoading();
                AppEnv.Instance.ShowToast("Can't connect server, plz check your network.");
            }
            else
            {
                ValidateToken();
            }
        }, 20);
    }

    //------------------------------
    public void OnSelectServer(int id)
    {
        // Unknown ids are ignored, and choosing the current element again returns early, so it is
        // not toggled off and back on.
        if (mServerElemDict.ContainsKey(id))
        {
            ServerElemScript server = mServerElemDict[id];
            if (server == mSelectedServerElem)
            {
                return;
            }

            if (mSelectedServerElem != null)
            {
                mSelectedServerElem.SetSelected(false);
            }

            mSelectedServerElem = server;
            mSelectedServerElem.SetSelected(true);
        }
    }

    //------------------------------
    private void OnGetServerList(bool isSucc)
    {
        // A failed request and an empty list both show the load-failure text and leave any
        // existing elements in place.
        if (!isSucc || ServerListSvc.Instance.ServerList.Count == 0)
        {
            mLbl_Output.text = AppEnv.Instance.GetLangContent("Pub_CantLoadServerList");
            return;
        }

        Output(string.Empty);

        ServerElemScript firstServerElem = null;

        // The old elements, the id map and the selection are reset together so no stale entry can
        // be selected. Server ids must be unique within one list, because Dictionary.Add throws on
        // a duplicate key.
        HelpSvc.Instance.DestroyChildren(mServerElemContainer);
        mServerElemDict.Clear();
        mSelectedServerElem = null;

        foreach (var server in ServerListSvc.Instance.ServerList)
        {
            ServerElemScript serverElem = AppEnv.Instance.CreateRefComp<ServerElemScript>();

            serverElem.SetData(new ServerElemScript.Para()
            {
                Page = this,
                Server = server
            });
            serverElem.RectTrans.SetParent(mServerElemContainer, false);

            mServerElemDict.Add(serverElem.Server.Id, serverElem);

            if (firstServerElem == null)
            {
                firstServerElem = serverElem;
            }
        }

        // The first server in list order becomes the selection, so Enter works without a tap.
        if (null != firstServerElem)
        {
            OnSelectServer(firstServerElem.Server.Id);
        }
    }

    //------------------------------
    private void OnAnnouncementSvc_GetAnnouncement(AnnouncementEntity announcement)
    {
        // A null or empty content opens nothing; otherwise the announcement page receives the
        // entity as its argument.
        if (!string.IsNullOrEmpty(announcement.Content))
        {
            PageMgr.Instance.ShowPage<AnnouncementPageScript>(announcement);
        }
    }

    //------------------------------
    private void OnNetConnectCb(SocketSvc sock, string alias)
    {
        if (!sock.IsConnected)
        {
            mLbl_Output.text = AppEnv.Instance.GetLangContent("Pub_CantConnectGameServer");
        }
        else
        {
            mLbl_Output.text = AppEnv.Instance.GetLangContent("Pub_VerifingToken");

            UserSvc.Instance.ReqValidateToken(OnValidateTokenCb);
        }
    }

    //------------------------------
    private void OnValidateTokenCb(SC_User_ValidateToken validateRst)
    {
        if (!ErrInfo.CheckIsSucc(validateRst.ErrCode))
        {
            mLbl_Output.text = AppEnv.Instance.GetLangContent("Pub_FailToVerifyToken");

            PageContainer.ReplacePage<LoginPageScript>();
        }
        else
        {
            if (validateRst.PlayerInfoList.Count == 0)
            {
                PageContainer.ReplacePage<CreateRolePageScript>();
            }
            else
            {
                PlayerSvc.Instance.ReqSelectPlayer(validateRst.PlayerInfoList[0].PlayerId, rst =>
                {
                    if (!ErrInfo.CheckIsSucc(rst.ErrCode))
                    {
                        mLbl_Output.text = "ErrCode: " + rst.ErrCode;
                    }
                });
            }
        }
    }

    #endregion

    #region Private Method

    //------------------------------
    private void Output(string msg)
    {
        mLbl_Output.text = msg;
    }

    private void ValidateToken()
    {
        // An error reply raises an error event and hides the overlay. A successful reply with no
        // player goes to CreatePlayer; otherwise the first listed player is selected.
        UserSvc.Instance.ReqValidateToken((SC_User_ValidateToken pbrst) =>
        {
            if (!ErrInfo.CheckIsSucc(pbrst.ErrCode))
            {
                SysEventSvc.Instance.RaiseErrEvent(pbrst.ErrCode);
                AppEnv.Instance.HideLoading();
            }
            else
            {
                if (pbrst.PlayerInfoList.Count == 0)
                {
                    CreatePlayer();
                }
                else
                {
                    SelectPlayer(pbrst.PlayerInfoList[0].PlayerId);
                }
            }
        });
    }

    private void CreatePlayer()
    {
        // Sends the create request with 0 and an empty string as arguments. The overlay is hidden
        // for any reply, and an error code is raised as an event.
        PlayerSvc.Instance.ReqCreatePlayer(0, string.Empty, (SC_Player_CreatePlayer pbrst) =>
        {
            AppEnv.Instance.HideLoading();
            if (!ErrInfo.CheckIsSucc(pbrst.ErrCode))
            {
                SysEventSvc.Instance.RaiseErrEvent(pbrst.ErrCode);

            }
        });
    }
    
    private void SelectPlayer(string playerId)
    {
        // Hides the overlay for any reply and raises an error event on failure; nothing more is
        // done here on success.
        PlayerSvc.Instance.ReqSelectPlayer(playerId, (SC_Player_SelectPlayer pbrst) =>
        {
            AppEnv.Instance.HideLoading();
            if (!ErrInfo.CheckIsSucc(pbrst.ErrCode))
            {
                SysEventSvc.Instance.RaiseErrEvent(pbrst.ErrCode);
            }
        });
    }

    #endregion
}
