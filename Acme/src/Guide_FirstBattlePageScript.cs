/*
 * Steps through a fixed list of tutorial panels before the first battle, showing one at a time.
 * When the player steps past the last panel, the page asks the fight service to confirm the fight
 * start and closes.
 */
using UnityEngine;
using TalreRia;
using Acme.Svc;
using Acme.Server.Common;

/// <summary>
/// 第一次战斗的小引导
/// </summary>
public class Guide_FirstBattlePageScript : PageBaseScript
{
    [SerializeField]
    private GameObject[] mStepList;

    /// <summary>
    /// Index of the visible panel. It starts at 0 as a field default and is not reset in EnterPage.
    /// </summary>
    private int mCurStep;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        foreach(GameObject step in mStepList)
        {
            step.SetActive(false);
        }

        // Needs at least one panel, or indexing throws.
        mStepList[0].SetActive(true);
    }

    /// <summary>
    /// 点击下一步
    /// </summary>
    public void OnNextStep()
    {
        mStepList[mCurStep].SetActive(false);

        mCurStep++;
        // For example, with 3 panels the third click raises mCurStep to 3, which ends the guide.
        if (mCurStep >= mStepList.Length)
        {
            FinishGuide();
        }
        else
        {
            mStepList[mCurStep].SetActive(true);
        }
    }

    /// <summary>
    /// 完成引导
    /// </summary>
    private void FinishGuide()
    {
        // The fight start is confirmed only once the guide finishes.
        Singleton<FightSvc>.Instance.ReqCfmStartFight();

        OnBackPage();
    }
}
