/*
 * Sends FightSvc's BornChaEvent to the matching half of the field. Characters whose Summoner is
 * the game's SelfSummoner go to the self view, and all others go to the opponent view. The
 * subscription is made in Start and removed in OnDestroy.
 */
using TalreRia;
using Acme.Configs;
using Acme.Configs.CardMagic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.CardMagic.Fight.Blocks;

using Acme.Server.Common;
using Acme.Svc;

public class BattleFieldViewScript : CtlCompBaseScript {
    [SerializeField] private BattleField4SelfViewScript mBattle4SelfView;
    [SerializeField] private BattleField4OppViewScript mBattle4OppView;

    protected override void Start() {
        base.Start();

        // 事件绑定;
        Singleton<FightSvc>.Instance.BornChaEvent += OnFightSvc_BornCha;
    }

    protected override void OnDestroy() {
        // 事件解绑;
        Singleton<FightSvc>.Instance.BornChaEvent -= OnFightSvc_BornCha;

        base.OnDestroy();
    }

    private void OnFightSvc_BornCha(ChaEntity cha) {
        var game = Singleton<FightSvc>.Instance.Game;
        // Reference comparison against the current game's self summoner.
        if(cha.Summoner == game.SelfSummoner) {
            this.mBattle4SelfView.BornCha(cha);
        }
        else {
            this.mBattle4OppView.BornCha(cha);
        }
    }
}
