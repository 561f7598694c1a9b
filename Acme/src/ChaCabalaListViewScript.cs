/*
 * Shows the character's cabalas whose id is not in BaseCabaIdList, with no CanDisp check. It keeps
 * the created views in mCabaDispViewList so GetCabaDispView can find the view for a cabala.
 */
using Acme.Server.CardMagic;
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// 角色身上的印记显示栏;
internal class ChaCabalaListViewScript : CtlCompBaseScript {
    [SerializeField] private RectTransform mContainer;
    [SerializeField] private Image mImg_Bg;

    private ChaEntity mCha;
    private List<ChaCabalaDispViewScript> mCabaDispViewList = new List<ChaCabalaDispViewScript>();

    public void SetData(ChaEntity cha) {
        this.mCha = cha;
        RefreshUI();
    }

    public void RefreshUI() {
        Singleton<HelpSvc>.Instance.DestroyChildren(mContainer);
        // The list is cleared together with the destroyed children, so lookups never return views
        // from an earlier refresh.
        mCabaDispViewList.Clear();

        var cabaList =
            from x in mCha.ChaCabalaList
            where !CertainCabalaId.BaseCabaIdList.Contains(x.Info.Id)
            select x;

        foreach (var caba in cabaList) {
            var dispView = AppEnv.Instance.CreateRefComp<ChaCabalaDispViewScript>();
            dispView.SetData(caba);
            dispView.RectTrans.SetParent(this.mContainer, false);
            mCabaDispViewList.Add(dispView);
        }
        // Toggles the background's whole GameObject rather than just the Image component.
        mImg_Bg.gameObject.SetActive(cabaList.Count() > 0);
    }

    public ChaCabalaDispViewScript GetCabaDispView(ChaCabalaBase caba) {
        foreach (var dispView in mCabaDispViewList) {
            // Reference equality. Returns null if the cabala was not shown in the last refresh.
            if (dispView.Caba == caba) {
                return dispView;
            }
        }
        return null;
    }
}
