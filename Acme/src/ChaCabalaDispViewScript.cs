/*
 * Shows one cabala's icon and keeps the cabala so list views can find this view by it.
 * RunAnim_Gain sets the Animator integer "state" to 2.
 */
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

// 角色身上的能力显示视图;
internal class ChaCabalaDispViewScript : CtlCompBaseScript {
    [SerializeField] private Image mImg_CabalaIcon;
    private ChaCabalaBase mCaba;
    public ChaCabalaBase Caba {
        get {
            return mCaba;
        }
    }

    public void SetData(ChaCabalaBase caba) {
        this.mCaba = caba;
        this.mImg_CabalaIcon.sprite = Singleton<ResourcesSvc>.Instance.GetImg_CabalaIcon(caba.Info.Icon);
    }

    public void RunAnim_Gain() {
        var anim = GetComponent<Animator>();
        anim.SetInteger("state", 2);
    }
}
