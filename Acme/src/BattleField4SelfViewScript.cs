/*
 * Builds the local player's half of the field. Awake creates six slots, front row first, and fills
 * them with the self summoner's characters. Every slot is draggable except back-center. Clicking a
 * character opens the character detail page instead of the card detail page.
 */
using Acme.Configs;
using Acme.Configs.CardMagic;
using Acme.Server;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;



internal class BattleField4SelfViewScript : BattleField4OppViewScript {

    /// <summary>
    /// base.Awake is not called, so the opponent's characters are not placed here and InitSlot runs
    /// once. A second run would repeat keys in mSlotDict.Add.
    /// </summary>
    protected override void Awake() {
        InitSlot();

        var game = Singleton<FightSvc>.Instance.Game;
        var selfSummoner = game.SelfSummoner;
        InitChaViews(selfSummoner.GetChaList(true));
    }

    protected override void InitSlot() {
        CreateSlot(EChaPos.F_L);
        CreateSlot(EChaPos.F_C);
        CreateSlot(EChaPos.F_R);
        CreateSlot(EChaPos.B_L);
        CreateSlot(EChaPos.B_C);
        CreateSlot(EChaPos.B_R);

        // Runs after CreateSlot has set every slot draggable, so back-center ends up not
        // draggable.
        GetSlot(EChaPos.B_C).IsSupportDrag = false;
    }

    protected override ChaSlotViewScript CreateSlot(EChaPos pos) {
        var ret = base.CreateSlot(pos);
        // Reverses the base class, which sets this to true.
        ret.SetRevAttNode(false);
        ret.IsSupportDrag = true;
        return ret;
    }

    protected override void OnChaSlotClicked(ChaSlotViewScript slot) {
        var chaView = slot.GetElemView<ChaViewScript>();
        if(null != chaView) {
            var cha = chaView.GetElem<ChaEntity>();
            PageMgr.Instance.ShowPage<ChaDetailPageScript>(
                new ChaDetailPageScript.Para() {
                    Cha = cha
                }
            );
        }
    }
}
