/*
 * One row of the cup ranking. It shows a RankElem's position, head image, nickname, cup count and
 * the arena level looked up from that cup count. SetData stores the element and redraws at once. A
 * click opens the player detail page for that row's PlayerId.
 */
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;


class CupRankElemViewScript : ElemBaseViewScript
{
    [SerializeField]
    Text mLbl_Ranking;

    [SerializeField]
    Image mImg_Head;

    [SerializeField]
    Text mLbl_NickName;

    [SerializeField]
    Text mLbl_ArenaLv;

    [SerializeField]
    Text mLbl_Cup;

    public void SetData(RankElem elem)
    {
        // The cast selects the base overload that takes object.
        base.SetData((object)elem);
        this.RefreshUI();
    }

    public override void RefreshUI()
    {
        var elem = GetElem<RankElem>();

        // For example, Ranking 3 is shown as "3.".
        mLbl_Ranking.text = elem.Ranking + ".";

        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_PlayerHead(elem.PlayerHead);

        mLbl_NickName.text = elem.PlayerName;
        mLbl_Cup.text = elem.Val.ToString();

        // The arena level is derived from Val, the cup count, through the config lookup.
        var arenaLvInfo = Singleton<ArenaLvCfgCollection>.Instance.GetArenaLvInfoByCupCnt(elem.Val);
        mLbl_ArenaLv.text = arenaLvInfo.GetNameByLangId(AppEnv.Instance.LangCode);
    }

    public void OnClicked()
    {
        var elem = GetElem<RankElem>();
        var playerId = elem.PlayerId;

        PlayerDetailPageScript.Para para = new PlayerDetailPageScript.Para() { PlayerId = playerId };
        PageMgr.Instance.ShowPage<PlayerDetailPageScript>(para);
    }
}
