/*
 * Shows the arena the player has just reached beside the arena one level below it, and keeps the
 * dismiss button hidden for the first 1.5 seconds. The current arena is looked up from the
 * player's cup count, and the previous one is the config row at that level minus one. Clicking the
 * button backs out of the page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TalreRia;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Svc;
using Acme.Server.Common;

public class ArenaUpgradePageScript : PageBaseScript
{
    [SerializeField]
    private Button mBtn_Self;

    [SerializeField]
    private Image mImg_CurArena;
    [SerializeField]
    private Image mImg_PreArena;

    [SerializeField]
    private Text mLbl_CurArenaName;
    [SerializeField]
    private Text mLbl_PreArenaName;

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // The button is hidden here and shown by the coroutine, so a click cannot dismiss the page
        // before 1.5 seconds pass.
        mBtn_Self.gameObject.SetActive(false);
        this.StartCoroutine(EnableSelfBtn());

        ItemEntity cupItem = Singleton<ItemSvc>.Instance.ItemPool.GetItem(CertainItemEid.Cup);
        ArenaLvInfo curArena = Singleton<ArenaLvCfgCollection>.Instance.GetArenaLvInfoByCupCnt(cupItem.Cnt);
        // For example, if the cup count maps to a level-4 arena, the level-3 row is shown as the
        // previous arena.
        ArenaLvInfo preArena = Singleton<ArenaLvCfgCollection>.Instance.GetCfgRow(curArena.Level - 1);

        mImg_CurArena.sprite = Singleton<ResourcesSvc>.Instance.GetImg_Arena(curArena);
        mImg_PreArena.sprite = Singleton<ResourcesSvc>.Instance.GetImg_Arena(preArena);

        mLbl_CurArenaName.text = curArena.Name;
        mLbl_PreArenaName.text = preArena.Name;
    }
    public void OnSelfClicked()
    {
        OnBackPage();
    }
    IEnumerator EnableSelfBtn()
    {
        yield return new WaitForSeconds(1.5f);
        this.mBtn_Self.gameObject.SetActive(true);
    }
}
