/*
 * Shows one character mark as an icon: SetData stores the mark and immediately sets the image from
 * the mark's icon through ResourcesSvc.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

// 角色身上的印记视图;
internal class ChaAttViewScript : CtlCompBaseScript {
    /// <summary>
    /// Shows one mark's icon, fixed when SetData is called.
    /// </summary>
    [SerializeField] private Image mImg_AttIcon;
    /// <summary>
    /// Stays null until SetData runs, so RefreshUI must not be called before it.
    /// </summary>
    private ChaCabalaBase mChaCaba;

    public void SetData(ChaCabalaBase caba) {
        this.mChaCaba = caba;
        RefreshUI();
    }

    private void RefreshUI() {
        this.mImg_AttIcon.sprite = Singleton<ResourcesSvc>.Instance.GetImg_CabalaIcon(mChaCaba.Info.Icon);
    }
}
