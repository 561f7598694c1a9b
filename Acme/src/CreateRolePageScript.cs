/*
 * Role creation page. The player picks one of two head ids with toggles and enters a nickname,
 * which Start prefills with a random name from the nickname config. The start button then asks the
 * player service to create the player and raises an error event if the result reports failure.
 */
using TalreRia;
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;


public class CreateRolePageScript : PageBaseScript
{
    [SerializeField] private Toggle mTogBtn_Hd_1;
    [SerializeField] private Toggle mTogBtn_Hd_2;
    [SerializeField] private InputField mInput_NickName;

    /// <summary>
    /// Head_2 is the default and is used if the player never turns a toggle on.
    /// </summary>
    private int mHeadId = (int)EAcmeHeadId.Head_2;

    protected override void Start()
    {
        base.Start();

        this.OnRandomBtnClicked();
    }

    #region - ui event handler -

    public void OnTogBtnValueChanged(int togId)
    {
        Toggle tog = null;
        switch (togId)
        {
            case (int)EAcmeHeadId.Head_1: tog = this.mTogBtn_Hd_1; break;
            case (int)EAcmeHeadId.Head_2: tog = this.mTogBtn_Hd_2; break;
            default: break;
        }
        // Unknown ids and toggles being switched off are ignored, so only a toggle that is turned
        // on sets the head.
        if (tog == null || !tog.isOn) return;

        this.mHeadId = togId;
    }

    public void OnRandomBtnClicked()
    {
        string nickName = Singleton<NickNameCfgCollection>.Instance.RdNickName();
        this.mInput_NickName.text = nickName;
    }

    public void OnStartBtnClicked()
    {
        string nickName = this.mInput_NickName.text;
        // Names that are empty or only whitespace are rejected. The untrimmed text is what gets
        // sent.
        if (string.IsNullOrEmpty(nickName.Trim()))
        {
            AppEnv.Instance.ShowToastByLangKey("Pub_InputNickName");
            return;
        }

        Singleton<PlayerSvc>.Instance.ReqCreatePlayer(this.mHeadId, nickName, (SC_Player_CreatePlayer rst) =>
        {
            // Only failure is handled here: the error code is raised as a system event.
            if (!ErrInfo.CheckIsSucc(rst.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(rst.ErrCode);
            }
        });
    }

    #endregion
}
