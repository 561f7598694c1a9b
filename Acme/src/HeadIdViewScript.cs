/*
 * Shows a player head image for a head id. When clicked, it hands that id to a caller-supplied
 * callback; with a null callback, clicks do nothing.
 */
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using System;
using UnityEngine;
using UnityEngine.UI;

public class HeadIdViewScript : TalreRia.CtlCompBaseScript
{
    [SerializeField]
    private Image mImg_Head;

    private int mHeadId;
    private Action<int> mCb;



    public void SetHeadId(int headId, Action<int> cb)
    {
        mHeadId = headId;
        mCb = cb;
        RefreshUI();
    }
    private void RefreshUI()
    {
        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_PlayerHead(mHeadId);
    }
    public void OnBtnClicked()
    {
        if (null != mCb)
        {
            mCb(mHeadId);
        }
    }
}
