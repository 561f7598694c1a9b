/*
 * Shows one cabala's icon. SetData must come before any refresh, because RefreshUI reads the
 * stored info.
 */
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;


internal class CardAttCabaViewScript : CtlCompBaseScript
{
    [SerializeField] private Image mImg_AttIcon;

    private CabalaInfo mCabaInfo;

    public void SetData(CabalaInfo cabaInfo)
    {
        mCabaInfo = cabaInfo;
        RefreshUI();
    }

    private void RefreshUI()
    {
        mImg_AttIcon.sprite = Singleton<ResourcesSvc>.Instance.GetImg_CabalaIcon(mCabaInfo.Icon);
    }
}
