/*
 * Two small cabala views. One shows description text and the other shows an icon with a localised
 * name. Each dims itself to half opacity when locked. The title view also appends the unlock level
 * in red.
 */
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;


public class CabalaDescViewScript : CtlCompBaseScript
{
    [SerializeField] private Text mLbl_Content;

    public void SetData(string desc)
    {
        mLbl_Content.text = desc;
    }

    public void SetLock(int unLockLv)
    {
        GetComponent<CanvasGroup>().alpha = 0.5f;
    }
}

public class CabalaTitleViewScript : CtlCompBaseScript
{
    [SerializeField] private Image mImg_Head;
    [SerializeField] private Text mLbl_Name;

    public void SetData(CabalaInfo cabaInfo)
    {
        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_CabalaIcon(cabaInfo.Icon);
        mLbl_Name.text = cabaInfo.GetNameByLangId(AppEnv.Instance.LangCode);
    }

    public void SetLock(int unLockLv)
    {
        GetComponent<CanvasGroup>().alpha = 0.5f;
        // This appends to the text already shown, so call it after SetData. For example, "Fire" at
        // level 5 becomes "Fire   (Lv.5)", with the level part in red. A second call appends the
        // tag again.
        mLbl_Name.text = $"{mLbl_Name.text}   <color=#F00>(Lv.{unLockLv})</color>";
    }
}
