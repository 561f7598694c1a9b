/*
 * Rebuilds the character's mark bar from its cabala list. It keeps only entries whose id is in
 * BaseCabaIdList and whose Info.CanDisp is set. The background image is enabled only when at least
 * one such entry exists.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// 角色身上的印记栏;
public class ChaAttListViewScript : CtlCompBaseScript {
    [SerializeField] private Image mImg_Bg; // 印记栏的背景图;
    [SerializeField] private RectTransform mContainer;
    private ChaEntity mCha;

    internal void SetData(ChaEntity cha) {
        this.mCha = cha;
        RefreshUI();
    }

    public void RefreshUI() {
        // Old children are destroyed first so repeated RefreshUI calls do not stack duplicate
        // views.
        Singleton<HelpSvc>.Instance.DestroyChildren(mContainer);
        // Deferred query, run once by Count and again by the foreach.
        var cabaList =
            from x in mCha.ChaCabalaList
            where CertainCabalaId.BaseCabaIdList.Contains(x.Info.Id)
                 && x.Info.CanDisp
            select x;
        mImg_Bg.enabled = cabaList.Count() > 0;

        foreach (var caba in cabaList) {
            var attView = AppEnv.Instance.CreateRefComp<ChaAttViewScript>();
            attView.SetData(caba);
            attView.RectTrans.SetParent(this.mContainer, false);
        }
    }
}
