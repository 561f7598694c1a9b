/*
 * Fills a trigger effect with the name and icon of a ChaCabalaBase, loading the sprite through
 * ResourcesSvc from the icon key in its Info.
 */
using UnityEngine;
using TalreRia;
using UnityEngine.UI;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Svc;

internal class Eff_CabaTriggerScript : RectTransformBaseScript
{
    [SerializeField]
    private Text mLbl_CabaName;
    [SerializeField]
    private Image mImg_Caba;




    public void SetData(ChaCabalaBase caba)
    {
        mLbl_CabaName.text = caba.Info.Name;
        mImg_Caba.sprite = Singleton<ResourcesSvc>.Instance.GetImg_CabalaIcon(caba.Info.Icon);
    }

}
