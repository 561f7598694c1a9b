/*
 * Drives the reconnect overlay through segments: 0 hides the whole layer, 1 shows while
 * connecting, and 2 shows the failure view. Show starts a coroutine that tries to connect after
 * one second. A successful connect sweeps services and validates the token, then selects the first
 * player before hiding. A failed connect retries at half-second intervals while segment 1 is
 * showing. OnOkBtnClicked restarts the cycle, and OnCancelBtnClicked hides the layer and raises
 * the SDK logout callback.
 */
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using System.Collections;
using UnityEngine;

/// <summary>
/// Socket失去连接时的显示页面
/// </summary>
public class ReconnectLayerScript : RectTransformBaseScript {
    [SerializeField]
    GameObject mSeg_1;
    [SerializeField]
    GameObject mSeg_2;
    int mCurSeg;
    int mRetryTimes = 0;

    public void OnOkBtnClicked() {
        // Resets mCurSeg to 0 first, so Show's guard lets a new cycle start.
        ShowSeg(0);
        Show();
    }

    public void OnCancelBtnClicked() {
        ReLogin();
    }

    /// <summary>
    /// 尝试重登
    /// </summary>
    /// <param name="delay"></param>
    /// <returns></returns>
    IEnumerator TryReconnect(float delay) {
        if (delay > 0) {
            yield return new WaitForSeconds(delay);
        }

        // An already connected socket just hides the layer, with no token check.
        if (!NetSvc.SocketSvcInstance.IsConnected) {
            NetSvc.SocketSvcInstance.ConnectAsync((sock, alias) => {
                if (alias == "connected") {
                    //socket连接正常， token验证
                    SvcLoader.Instance.Sweep();
                    UserSvc.Instance.ReqValidateToken(OnValidateTokenCb);
                }
                else {
                    // Retries happen only while segment 1 is showing. With mRetryTimes counting 0
                    // to 3, one first attempt plus three retries gives four attempts before
                    // segment 2 appears.
                    if (mCurSeg == 1) {
                        if (mRetryTimes < 3) {
                            mRetryTimes++;
                            StartCoroutine(TryReconnect(.5f));
                        }
                        else {
                            ShowSeg(2);
                        }
                    }
                    else {
                        ShowSeg(2);
                    }
                }
            }, 20);
        }
        else {
            Hide();
        }
    }

    /// <summary>
    /// token验证的结果
    /// </summary>
    /// <param name="validateRst"></param>
    private void OnValidateTokenCb(SC_User_ValidateToken validateRst) {
        // A failed token check logs in again; no players just hides the layer; otherwise the first
        // player is selected and the layer hides whatever the select result is.
        if (!Acme.Server.Common.Err.ErrInfo.CheckIsSucc(validateRst.ErrCode)) {
            //token验证未通过
            ReLogin();
        }
        else if (validateRst.PlayerInfoList.Count == 0) {
            //还没有玩家，无需选择
            Hide();
        }
        else {
            //选择玩家
            PlayerSvc.Instance.ReqSelectPlayer(validateRst.PlayerInfoList[0].PlayerId, (rst) => {
                Hide();
            });
        }
    }

    /// <summary>
    /// 重新登陆
    /// </summary>
    private void ReLogin() {
        Hide();
        U8SDKInterface.Instance.RaiseLogoutCbEvent();
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    internal void Hide() {
        ShowSeg(0);
    }

    /// <summary>
    /// 显示
    /// </summary>
    internal void Show() {
        // Keeps a second Show from starting another retry cycle while one is active.
        if (mCurSeg > 0) {
            //只能有一个
            return;
        }
        mRetryTimes = 0;
        // Must come before StartCoroutine, because ShowSeg(1) activates the GameObject and Unity
        // cannot start a coroutine on an inactive one.
        ShowSeg(1);
        StartCoroutine(TryReconnect(1));
    }

    /// <summary>
    /// 显示那个段
    /// </summary>
    /// <param name="seg"></param>
    private void ShowSeg(int seg) {
        mCurSeg = seg;
        // Any value outside 1 to 3 deactivates the layer, which also stops pending TryReconnect
        // coroutines. A value of 3 activates it with both segments hidden.
        if (seg > 3 || seg < 1) {
            //关闭
            this.gameObject.SetActive(false);
            return;
        }
        this.gameObject.SetActive(true);

        mCurSeg = seg;
        mSeg_1.SetActive(false);
        mSeg_2.SetActive(false);
        switch (seg) {
            case 1:
                mSeg_1.SetActive(true);
                break;
            case 2:
                mSeg_2.SetActive(true);
                break;
        }
    }
}
